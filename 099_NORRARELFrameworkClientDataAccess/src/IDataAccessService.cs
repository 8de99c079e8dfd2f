/*
 * WCF contract through which clients send SQL text, a database name and ParameterInfo arrays to a
 * service that runs them. Every argument and result crosses the wire, so the types involved
 * (ParameterInfo, PageCriterion, PageData, DataAdapterInfo, BatchParamInfo) are data contracts,
 * and DataSet travels in serialized form.
 */
using System.Collections.Generic;
using System.Data;
using System.ServiceModel;

namespace NORRAREL.Framework.Client.DataAccess
{
    /// <summary>
    /// 远程数据访问服务：在服务端按数据库名执行 SQL
    /// </summary>
    [ServiceContract]
    public interface IDataAccessService
    {
        [OperationContract]
        DataSet ExecuteDataset(string sql, string dbName, string[] tableNames, CommandType commandType, int commandTimeout, ParameterInfo[] parameters);

        [OperationContract]
        int ExecuteNonQuery(string sql, string dbName, CommandType commandType, int commandTimeout, ParameterInfo[] parameters);

        [OperationContract]
        int UpdateDataset(string dbName, DataAdapterInfo dataAdapterInfo, DataSet dataSet);

        [OperationContract]
        DataSet FillSchema(string sql, string dbName, CommandType commandType);

        /// <summary>
        /// Paging is described by PageCriterion. The service returns both the page's rows and the
        /// total count in one PageData.
        /// </summary>
        [OperationContract]
        PageData ExecutePageQuery(PageCriterion pageCriterion, string dbName, CommandType commandType, int commandTimeout, ParameterInfo[] parameters);

        /// <summary>
        /// The whole list of statements is sent in a single call, each with its own SQL and
        /// parameters.
        /// </summary>
        [OperationContract]
        int ExecuteBatch(List<BatchParamInfo> updates, string dbName, bool isTrans);
    }
}
