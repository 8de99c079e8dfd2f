// 描 述 : 投诉问题件数据层（仲裁服务判断运单是否已有投诉时使用）
using System.Collections.Generic;
using IBatisNet.DataAccess;
using NORRAREL.Framework.Data.DataAccess;
using C5.CRM.Service.Contract.Model;

namespace C5.CRM.Service.ComplaintConsult
{
    /// <summary>
    /// 投诉问题件数据访问接口
    /// </summary>
    public interface IComplaintProblemDao
    {
        /// <summary>
        /// 按运单号查询投诉问题件
        /// </summary>
        IList<ComplaintProblemInfo> FindByWaybillNum(ComplaintProblemInfo obj);
    }

    /// <summary>
    /// 投诉问题件数据访问，语句在 ComplaintProblem 命名空间
    /// </summary>
    public class ComplaintProblemDao : BaseSqlMapDao, IComplaintProblemDao
    {
        /// <summary>
        /// WrapStatementName combines statement names with the namespace set here, so
        /// FindByWaybillNum resolves in the ComplaintProblem map.
        /// </summary>
        public ComplaintProblemDao(IDaoManager daoManager)
        {
            DaoManager = daoManager;
            sqlMapNamespace = "ComplaintProblem";
        }

        /// <summary>
        /// obj is passed whole as the statement parameter. An empty list means no complaint matched
        /// it.
        /// </summary>
        public IList<ComplaintProblemInfo> FindByWaybillNum(ComplaintProblemInfo obj)
        {
            return ExecuteQueryForList<ComplaintProblemInfo>(WrapStatementName("FindByWaybillNum"), obj);
        }
    }
}
