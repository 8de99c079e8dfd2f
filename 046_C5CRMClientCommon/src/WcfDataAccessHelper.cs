/*
 * Acts as a static front end for a remote data-access service: every public method ends in a
 * ServiceInvoker.Invoke call on IDataAccessService that also passes a module name. The many
 * overloads only fill in defaults before delegating. They use a null dbName, the CRM module name,
 * CommandType.Text and a command timeout of 0. They turn a List<ParameterInfo> into an array
 * through one shared ParameterInfoHelper. Batch calls default to running in a transaction, and the
 * overload with no database argument supplies the CRM database name. Each method returns whatever
 * the service call returns.
 */
using System.Collections.Generic;
using System.Data;

using NORRAREL.Framework.Client.DataAccess;
using NORRAREL.Framework.Client.Net;
using C5.CRM.Service.Contract;

namespace C5.CRM.Client.Common
{
    public class WcfDataAccessHelper
    {
        protected IDataAdapter DataAdapter;
        #region sql Helper

        /// <summary>
        /// Shortest form: it passes a null database and the CRM module.
        /// </summary>
        public static int UpdateDataset(DataAdapterInfo dataAdapterInfo, DataSet dataSet)
        {
            return UpdateDataset(null, dataAdapterInfo, dataSet, C5.Common.ModuleName.CRM);
        }
        public static int UpdateDataset(string dbName, DataAdapterInfo dataAdapterInfo, DataSet dataSet)
        {
            return UpdateDataset(dbName, dataAdapterInfo, dataSet, C5.Common.ModuleName.CRM);
        }
        /// <summary>
        /// All other UpdateDataset overloads end here; this is the only one that calls the service.
        /// </summary>
        public static int UpdateDataset(string dbName, DataAdapterInfo dataAdapterInfo, DataSet dataSet, string moduleName)
        {
            return ServiceInvoker.Invoke<IDataAccessService, int>(service =>
                service.UpdateDataset(dbName, dataAdapterInfo, dataSet), moduleName);
        }

        /// <summary>
        /// A single shared converter serves every overload that accepts List&lt;ParameterInfo&gt;.
        /// </summary>
        private static readonly ParameterInfoHelper ParamHelper = new ParameterInfoHelper();
        public static int UpdateDataset(string dbName, string selectCommandString, DataSet dataSet, List<ParameterInfo> parameterInfos)
        {
            return UpdateDataset(dbName, selectCommandString, dataSet, ParamHelper.ToParameterArray(parameterInfos), C5.Common.ModuleName.CRM);
        }
        /// <summary>
        /// Trace: UpdateDataset(sql, ds, list) becomes UpdateDataset(null, sql, ds, array, CRM),
        /// then a DataAdapterInfo with Build true, and finally the service call.
        /// </summary>
        public static int UpdateDataset(string selectCommandString, DataSet dataSet, List<ParameterInfo> parameterInfos)
        {
            return UpdateDataset(null, selectCommandString, dataSet, ParamHelper.ToParameterArray(parameterInfos), C5.Common.ModuleName.CRM);
        }
        public static int UpdateDataset(string dbName, string selectCommandString, DataSet dataSet, List<ParameterInfo> parameterInfos, string moduleName)
        {
            return UpdateDataset(dbName, selectCommandString, dataSet, ParamHelper.ToParameterArray(parameterInfos), moduleName);
        }
        /// <summary>
        /// Builds a DataAdapterInfo from the select text, with Build set to true and the parameters
        /// stored as update parameters, and always uses the CRM module; the next overload builds
        /// the same object but lets the caller choose the module.
        /// </summary>
        public static int UpdateDataset(string dbName, string selectCommandString, DataSet dataSet, ParameterInfo[] parameterInfos)
        {
            DataAdapterInfo info = new DataAdapterInfo();
            info.SelectSql = selectCommandString;
            info.Build = true;
            info.UpdateParameters = parameterInfos;

            return UpdateDataset(dbName, info, dataSet, C5.Common.ModuleName.CRM);
        }
        public static int UpdateDataset(string dbName, string selectCommandString, DataSet dataSet, ParameterInfo[] parameterInfos, string moduleName)
        {
            DataAdapterInfo info = new DataAdapterInfo();
            info.SelectSql = selectCommandString;
            info.Build = true;
            info.UpdateParameters = parameterInfos;

            return UpdateDataset(dbName, info, dataSet, moduleName);
        }

        /// <summary>
        /// The argument order differs here: the SQL text comes first and then dbName, whereas
        /// UpdateDataset takes dbName first.
        /// </summary>
        public static int ExecuteNonQuery(string selectCommandString, List<ParameterInfo> parameterInfos)
        {
            return ExecuteNonQuery(selectCommandString, null, parameterInfos, C5.Common.ModuleName.CRM);
        }
        public static int ExecuteNonQuery(string selectCommandString, string dbName, List<ParameterInfo> parameterInfos)
        {
            return ExecuteNonQuery(selectCommandString, dbName, parameterInfos, C5.Common.ModuleName.CRM);
        }
        public static int ExecuteNonQuery(DataAdapterInfo dataAdapterInfo)
        {
            return ExecuteNonQuery(null, dataAdapterInfo, C5.Common.ModuleName.CRM);
        }
        public static int ExecuteNonQuery(string dbName, DataAdapterInfo dataAdapterInfo)
        {
            return ExecuteNonQuery(dbName, dataAdapterInfo, C5.Common.ModuleName.CRM);
        }
        /// <summary>
        /// Converts the list to an array once and then delegates, so the service always receives an
        /// array.
        /// </summary>
        public static int ExecuteNonQuery(string selectCommandString, string dbName, List<ParameterInfo> parameterInfos, string moduleName)
        {
            ParameterInfo[] _P = ParamHelper.ToParameterArray(parameterInfos);

            return ExecuteNonQuery(selectCommandString, dbName, _P, moduleName);
        }
        /// <summary>
        /// Every ExecuteNonQuery overload ends here; the text is sent as CommandType.Text with a
        /// timeout of 0.
        /// </summary>
        public static int ExecuteNonQuery(string selectCommandString, string dbName, ParameterInfo[] parameterInfos, string moduleName)
        {
            return ServiceInvoker.Invoke<IDataAccessService, int>(service =>
                service.ExecuteNonQuery(selectCommandString, dbName, CommandType.Text, 0, parameterInfos), moduleName);
        }
        /// <summary>
        /// From the DataAdapterInfo, only SelectSql and SelectParameters are sent, routed through
        /// the text-command overload.
        /// </summary>
        public static int ExecuteNonQuery(string dbName, DataAdapterInfo dataAdapterInfo, string moduleName)
        {
            int _Result = ExecuteNonQuery(dataAdapterInfo.SelectSql, dbName, dataAdapterInfo.SelectParameters, moduleName);

            return _Result;
        }

        /// <summary>
        /// Full form of ExecuteDataset; the other overloads fix CommandType.Text and a timeout of
        /// 0, and pass null for dbName or CRM for the module when those are omitted. tableNames
        /// reaches the service as given.
        /// </summary>
        public static DataSet ExecuteDataset(string sql, string dbName, string[] tableNames, CommandType commandType, int commandTimeout, ParameterInfo[] parameters, string moduleName)
        {
            return ServiceInvoker.Invoke<IDataAccessService, DataSet>(service =>
                service.ExecuteDataset(sql, dbName, tableNames, commandType, commandTimeout, parameters), moduleName);
        }

        public static DataSet ExecuteDataset(string sql, string dbName, string[] tableNames, ParameterInfo[] parameters, string moduleName)
        {
            return ExecuteDataset(sql, dbName, tableNames, CommandType.Text, 0, parameters, moduleName);
        }

        public static DataSet ExecuteDataset(string sql, string dbName, string[] tableNames, List<ParameterInfo> parameters)
        {
            return ExecuteDataset(sql, dbName, tableNames, CommandType.Text, 0, ParamHelper.ToParameterArray(parameters), C5.Common.ModuleName.CRM);
        }
        /// <summary>
        /// With no dbName argument, the service receives null for the database.
        /// </summary>
        public static DataSet ExecuteDataset(string sql, string[] tableNames, List<ParameterInfo> parameters)
        {
            return ExecuteDataset(sql, null, tableNames, CommandType.Text, 0, ParamHelper.ToParameterArray(parameters), C5.Common.ModuleName.CRM);
        }
        public static DataSet ExecuteDataset(string sql, string dbName, string[] tableNames, List<ParameterInfo> parameters, string moduleName)
        {
            return ExecuteDataset(sql, dbName, tableNames, CommandType.Text, 0, ParamHelper.ToParameterArray(parameters), moduleName);
        }
        public static DataSet ExecuteDataset(string sql, string[] tableNames, List<ParameterInfo> parameters, string moduleName)
        {
            return ExecuteDataset(sql, null, tableNames, CommandType.Text, 0, ParamHelper.ToParameterArray(parameters), moduleName);
        }

        /// <summary>
        /// Takes dbName before sql but passes sql first to the service; the result is typed only as
        /// object, so callers must cast it.
        /// </summary>
        public static object FillSchema(string dbName, string sql, CommandType commandType, string moduleName)
        {
            return ServiceInvoker.Invoke<IDataAccessService, object>(service => service.FillSchema(sql, dbName, commandType), moduleName);
        }
        public static object FillSchema(string dbName, string sql, CommandType commandType)
        {
            return FillSchema(dbName, sql, commandType, C5.Common.ModuleName.CRM);
        }
        public static object FillSchema(string sql, CommandType commandType)
        {
            return FillSchema(null, sql, commandType, C5.Common.ModuleName.CRM);
        }

        /// <summary>
        /// 根据请求数据，返回需要加载的数据，组合为一个要用的对象
        /// </summary>
        /// <param name="pageCriterion"></param>
        /// <param name="commandType"></param>
        /// <param name="commandTimeout"></param>
        /// <param name="parameters"></param>
        /// <returns></returns>
        public static PageData ExecutePageQuery(PageCriterion pageCriterion,  string dbName, CommandType commandType, int commandTimeout, ParameterInfo[] parameters, string moduleName)
        {
            // The paging criterion goes to the service unchanged, together with the database,
            // command type, timeout and parameters; the returned PageData is passed straight back.
            return ServiceInvoker.Invoke<IDataAccessService, PageData>(service =>
                service.ExecutePageQuery(pageCriterion,dbName,  commandType, commandTimeout, parameters), moduleName);
        }
        public static PageData ExecutePageQuery(PageCriterion pageCriterion, string dbName, ParameterInfo[] parameters)
        {
            return ExecutePageQuery(pageCriterion, dbName, CommandType.Text, 0, parameters, C5.Common.ModuleName.CRM);
        }
        public static PageData ExecutePageQuery(PageCriterion pageCriterion, string dbName, ParameterInfo[] parameters, string moduleName)
        {
            return ExecutePageQuery(pageCriterion, dbName, CommandType.Text, 0, parameters, moduleName);
        }
        /// <summary>
        /// The list-based overloads convert the parameters through ParamHelper; overloads without
        /// moduleName use CRM, and those without dbName pass null.
        /// </summary>
        public static PageData ExecutePageQuery(PageCriterion pageCriterion, string dbName, List<ParameterInfo> parameters, string moduleName)
        {
            return ExecutePageQuery(pageCriterion, dbName, CommandType.Text, 0, ParamHelper.ToParameterArray(parameters), moduleName);
        }
        public static PageData ExecutePageQuery(PageCriterion pageCriterion, List<ParameterInfo> parameters, string moduleName)
        {
            return ExecutePageQuery(pageCriterion, null, CommandType.Text, 0, ParamHelper.ToParameterArray(parameters), moduleName);
        }
        public static PageData ExecutePageQuery(PageCriterion pageCriterion, string dbName, List<ParameterInfo> parameters)
        {
            return ExecutePageQuery(pageCriterion, dbName, CommandType.Text, 0, ParamHelper.ToParameterArray(parameters), C5.Common.ModuleName.CRM);
        }
        public static PageData ExecutePageQuery(PageCriterion pageCriterion, List<ParameterInfo> parameters)
        {
            return ExecutePageQuery(pageCriterion, null, CommandType.Text, 0, ParamHelper.ToParameterArray(parameters), C5.Common.ModuleName.CRM);
        }

        #endregion

        #region Batch

        /// <summary>
        /// Executes the batch.
        /// </summary>
        /// <param name="updates">The updates.</param>
        /// <param name="isTrans">if set to <c>true</c> [is trans].</param>
        /// <param name="moduleName"></param>
        /// <returns></returns>
        public static int ExecuteBatch(List<BatchParamInfo> updates, string dbName, bool isTrans, string moduleName)
        {
            // isTrans is passed through as given; every overload below passes true.
            return ServiceInvoker.Invoke<IDataAccessService, int>(service => service.ExecuteBatch(updates, dbName, isTrans), moduleName);
        }

        /// <summary>
        /// 执行批处理
        /// 通过事物处理批量数据
        /// </summary>
        /// <param name="updates"></param>
        /// <returns></returns>
        public static int ExecuteBatch(List<BatchParamInfo> updates, string dbName, string moduleName)
        {
            return ExecuteBatch(updates, dbName, true, moduleName);
        }
        /// <summary>
        /// Transaction on, CRM module, with the caller's database.
        /// </summary>
        public static int ExecuteBatch(List<BatchParamInfo> updates, string dbName)
        {
            return ExecuteBatch(updates, dbName, true, C5.Common.ModuleName.CRM);
        }
        /// <summary>
        /// 批量执行
        /// 通过事物处理批量数据
        /// </summary>
        /// <param name="updates"></param>
        /// <returns></returns>
        public static int ExecuteBatch(List<BatchParamInfo> updates)
        {
            // Only this overload supplies a database name itself, the CRM database, instead of
            // passing null.
            return ExecuteBatch(updates, C5.Common.DataBaseName.CRM, true, C5.Common.ModuleName.CRM);
        }
        #endregion
    }
}
