/*
 * Runs one scalar query per kind of basic data, each returning an int for a C5MdmVersionInfo.
 * Every method follows the same steps: reject a null argument with ArgumentNullException, pass a
 * bare statement id to WrapStatementName, and run the result through ExecuteQueryForObject<int>
 * with the item as the parameter. The constructor stores the IDaoManager and sets sqlMapNamespace
 * to "CrmVersion" before any query can run. BasicDataService.GetVersion picks which of these
 * methods to call from the item's BasicDataType.
 */
using System;
using IBatisNet.DataAccess;
using NORRAREL.Framework.Data.DataAccess;
using C5.CRM.Service.Contract.Model;

namespace C5.CRM.Service.BasicData
{
    /// <summary>
    /// CRM版本
    /// </summary>
    public class CrmVersionDao : BaseSqlMapDao, ICrmVersionDao
    {
        /// <summary>
        /// The manager comes from whoever constructs the DAO and is kept in the inherited
        /// DaoManager property. sqlMapNamespace is fixed to "CrmVersion" for every statement named
        /// below.
        /// </summary>
        public CrmVersionDao(IDaoManager daoManager)
        {
            DaoManager = daoManager;
            sqlMapNamespace = "CrmVersion";
        }
        #region CRM版本

        /// <summary>
        /// 查询大问题件类型版本
        /// </summary>
        public int FindBigProblemVersion(C5MdmVersionInfo obj)
        {
            // The null check runs before any database work, so a null item fails at once with
            // ParamName "obj" instead of reaching the query.
            if (obj == null)
            {
                throw new ArgumentNullException("obj");
            }
            // Each bare id matches its method's name, and every method in this class follows that
            // pattern.
            var statementName = WrapStatementName("FindBigProblemVersion");
            // The whole C5MdmVersionInfo is the parameter object. The single int the statement
            // yields is what GetVersion stores in the item's Count.
            return ExecuteQueryForObject<int>(statementName, obj);
        }
        /// <summary>
        /// 查询小问题件类型版本
        /// </summary>
        public int FindSmallProblemVersion(C5MdmVersionInfo obj)
        {
            // Uses the same guard and query steps as FindBigProblemVersion, with its own statement
            // id.
            if (obj == null)
            {
                throw new ArgumentNullException("obj");
            }
            var statementName = WrapStatementName("FindSmallProblemVersion");
            return ExecuteQueryForObject<int>(statementName, obj);
        }
        /// <summary>
        /// 查询投诉来源类型版本
        /// </summary>
        public int FindComplaintSourceVersion(C5MdmVersionInfo obj)
        {
            if (obj == null)
            {
                throw new ArgumentNullException("obj");
            }
            var statementName = WrapStatementName("FindComplaintSourceVersion");
            return ExecuteQueryForObject<int>(statementName, obj);
        }
        /// <summary>
        /// 查询登陆公告周期配置版本
        /// </summary>
        public int FindLoginNoticeConfigVersion(C5MdmVersionInfo obj)
        {
            if (obj == null)
            {
                throw new ArgumentNullException("obj");
            }
            var statementName = WrapStatementName("FindLoginNoticeConfigVersion");
            return ExecuteQueryForObject<int>(statementName, obj);
        }
        /// <summary>
        /// 查询通知类型版本
        /// </summary>
        public int FindNoticeTypeVersion(C5MdmVersionInfo obj)
        {
            if (obj == null)
            {
                throw new ArgumentNullException("obj");
            }
            var statementName = WrapStatementName("FindNoticeTypeVersion");
            return ExecuteQueryForObject<int>(statementName, obj);
        }
        /// <summary>
        /// 查询常用语库版本
        /// </summary>
        public int FindOftenLanguageVersion(C5MdmVersionInfo obj)
        {
            if (obj == null)
            {
                throw new ArgumentNullException("obj");
            }
            var statementName = WrapStatementName("FindOftenLanguageVersion");
            return ExecuteQueryForObject<int>(statementName, obj);
        }
        /// <summary>
        /// 查询运单录入超时预警配置版本
        /// </summary>
        public int FindWaybillInputTimeOutVersion(C5MdmVersionInfo obj)
        {
            if (obj == null)
            {
                throw new ArgumentNullException("obj");
            }
            var statementName = WrapStatementName("FindWaybillInputTimeOutVersion");
            return ExecuteQueryForObject<int>(statementName, obj);
        }
        /// <summary>
        /// 查询地区字典
        /// </summary>
        public int FindAoDict(C5MdmVersionInfo obj)
        {
            // This id is FindAoDict, without the Version suffix most ids here carry. GetVersion
            // reaches it for CrmBasicDataType.AoDictVersion.
            if (obj == null)
            {
                throw new ArgumentNullException("obj");
            }
            var statementName = WrapStatementName("FindAoDict");
            return ExecuteQueryForObject<int>(statementName, obj);
        }
        /// <summary>
        /// 查询大小网点关系版本
        /// </summary>
        public int FindDistrictRelation(C5MdmVersionInfo obj)
        {
            if (obj == null)
            {
                throw new ArgumentNullException("obj");
            }
            var statementName = WrapStatementName("FindDistrictRelation");
            return ExecuteQueryForObject<int>(statementName, obj);
        }
        #endregion

        #region 国际增值服务相关配置接口
        /// <summary>
        /// 自动批次类型
        /// </summary>
        public int FindAutomaticBase(C5MdmVersionInfo obj)
        {
            // The international methods below differ from those above only in declaring
            // statementName as string rather than var. Their null check and query are the same.
            if (obj == null)
            {
                throw new ArgumentNullException("obj");
            }
            // GetVersion calls this for CrmBasicDataType.AutomaticBaseVersion.
            string statementName = WrapStatementName("FindAutomaticBase");
            return ExecuteQueryForObject<int>(statementName, obj);
        }
        /// <summary>
        /// 国际大类
        /// </summary>
        public int FindInternationalBigProblemVersion(C5MdmVersionInfo obj)
        {
            if (obj == null)
            {
                throw new ArgumentNullException("obj");
            }
            string statementName = WrapStatementName("FindInternationalBigProblemVersion");
            return ExecuteQueryForObject<int>(statementName, obj);
        }
        /// <summary>
        /// 国际中类
        /// </summary>
        public int FindInternationalMidProblemVersion(C5MdmVersionInfo obj)
        {
            if (obj == null)
            {
                throw new ArgumentNullException("obj");
            }
            string statementName = WrapStatementName("FindInternationalMidProblemVersion");
            return ExecuteQueryForObject<int>(statementName, obj);
        }
        /// <summary>
        /// 国际小类
        /// </summary>
        public int FindInternationalSmallProblemVersion(C5MdmVersionInfo obj)
        {
            if (obj == null)
            {
                throw new ArgumentNullException("obj");
            }
            string statementName = WrapStatementName("FindInternationalSmallProblemVersion");
            return ExecuteQueryForObject<int>(statementName, obj);
        }
        /// <summary>
        /// 国际常用语
        /// </summary>
        public int FindInternationalOftenLanguageVersion(C5MdmVersionInfo obj)
        {
            if (obj == null)
            {
                throw new ArgumentNullException("obj");
            }
            string statementName = WrapStatementName("FindInternationalOftenLanguageVersion");
            return ExecuteQueryForObject<int>(statementName, obj);
        }
        #endregion
    }
}
