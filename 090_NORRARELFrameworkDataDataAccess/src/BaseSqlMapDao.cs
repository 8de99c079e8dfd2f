/*
 * Base class for iBATIS DAOs. Every call fetches the ISqlMapper of the assigned DaoManager and
 * runs a named mapped statement on it. Subclasses set sqlMapNamespace and build names with
 * WrapStatementName, and the paging helpers pair a list statement with a companion Count
 * statement. DaoManager must be assigned before the first query.
 */
using System;
using System.Collections.Generic;
using IBatisNet.DataAccess;
using IBatisNet.DataAccess.Interfaces;
using IBatisNet.DataMapper;
using NORRAREL.Framework.Data.Model;

namespace NORRAREL.Framework.Data.DataAccess
{
    /// <summary>
    /// 描述：iBATIS 数据访问对象基类。语句名为 sqlMapNamespace + "." + 名称（WrapStatementName），
    /// 在 DaoManager 所属数据源上执行。
    /// </summary>
    public abstract class BaseSqlMapDao : IDao
    {
        /// <summary>
        /// SqlMap 文件的命名空间
        /// </summary>
        protected string sqlMapNamespace;

        /// <summary>
        /// 数据访问管理器
        /// </summary>
        public IDaoManager DaoManager { get; set; }

        /// <summary>
        /// 当前数据源的 SqlMapper
        /// </summary>
        protected ISqlMapper GetLocalSqlMap()
        {
            // Fails early with the concrete type name when no DaoManager was assigned, instead of
            // with a NullReferenceException deeper in the call.
            if (DaoManager == null)
                throw new InvalidOperationException(GetType().FullName + " 没有设置 DaoManager");
            return DaoManager.SqlMapper;
        }

        /// <summary>
        /// 加上 SqlMap 命名空间的语句名
        /// </summary>
        protected string WrapStatementName(string name)
        {
            // For example, the namespace Order and the name Find give Order.Find, and an empty
            // namespace leaves the name unchanged.
            return string.IsNullOrEmpty(sqlMapNamespace) ? name : sqlMapNamespace + "." + name;
        }

        /// <summary>
        /// The Execute helpers do not call WrapStatementName, so the mapper receives the statement
        /// name exactly as given.
        /// </summary>
        protected IList<T> ExecuteQueryForList<T>(string statementName, object parameterObject)
        {
            return GetLocalSqlMap().QueryForList<T>(statementName, parameterObject);
        }

        protected T ExecuteQueryForObject<T>(string statementName, object parameterObject)
        {
            return GetLocalSqlMap().QueryForObject<T>(statementName, parameterObject);
        }

        /// <summary>
        /// 分页查询：语句 statementName 以分页条件为参数取当前页（可用 #BeginIndex#、#PageSize#、#Criterion.属性#），
        /// 语句 statementName + "Count" 以同一参数取总记录数。
        /// </summary>
        protected PageData<TResult> ExecuteQueryForPageList<TResult, TCriterion>(string statementName, PageCriterion<TCriterion> criterion)
        {
            ISqlMapper sqlMap = GetLocalSqlMap();
            PageData<TResult> pageData = new PageData<TResult>();
            // Both statements receive the same PageCriterion and so apply the same filter. For
            // example, FindPage is paired with FindPageCount.
            pageData.DataBody = sqlMap.QueryForList<TResult>(statementName, criterion);
            pageData.TotalRecords = sqlMap.QueryForObject<int>(statementName + "Count", criterion);
            return pageData;
        }

        /// <summary>
        /// 分页查询，排序另取：语句 orderStatementName 以分页条件为参数取排序串（放入 OrderbyString），再按上面的方式取页和总数。
        /// </summary>
        protected PageData<TResult> ExecuteQueryForPageList<TResult, TCriterion>(string statementName, string orderStatementName, PageCriterion<TCriterion> criterion)
        {
            // The order string is written onto the caller's criterion, so both the page and count
            // statements see it and the caller keeps it after the call.
            criterion.OrderbyString = GetLocalSqlMap().QueryForObject<string>(orderStatementName, criterion);
            return ExecuteQueryForPageList<TResult, TCriterion>(statementName, criterion);
        }

        protected object ExecuteInsert(string statementName, object parameterObject)
        {
            return GetLocalSqlMap().Insert(statementName, parameterObject);
        }

        protected int ExecuteUpdate(string statementName, object parameterObject)
        {
            return GetLocalSqlMap().Update(statementName, parameterObject);
        }

        protected int ExecuteDelete(string statementName, object parameterObject)
        {
            return GetLocalSqlMap().Delete(statementName, parameterObject);
        }
    }
}
