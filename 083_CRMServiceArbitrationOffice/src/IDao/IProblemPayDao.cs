using CRM.Service.ArbitrationOffice.Contract;
using System.Collections.Generic;
using NORRAREL.Framework.Data.Model;

namespace CRM.Service.ArbitrationOffice.IDao
{
    /// <summary>
    /// 赔款记录dao
    /// </summary>
    public interface IProblemPayDao
    {
        /// <summary>
        ///赔款记录新增
        /// </summary>
        /// <param name="obj"></param>
        void InsertPayInfo(ProblemPayInfo obj);

        /// <summary>
        ///赔款记录根据问题件申请单的Id查询
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        IList<ProblemPayInfo> PayFind(string ApplyId);
    }
}
