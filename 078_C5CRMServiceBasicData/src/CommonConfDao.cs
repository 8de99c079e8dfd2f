/*
 * Data access for the common link and common menu configuration: each method passes its Info
 * object as the parameter of one mapped statement and returns the base class result unchanged,
 * with no checks or transactions of its own.
 */
using IBatisNet.DataAccess;
using System.Collections.Generic;
using C5.CRM.Service.Contract.Model;
using NORRAREL.Framework.Data.DataAccess;

namespace C5.CRM.Service.BasicData
{
    /// <summary>
    /// 通用超链接、通用环节配置
    /// </summary>
    public class CommonConfDao : BaseSqlMapDao, ICommonConfDao
    {
        public CommonConfDao(IDaoManager daoManager)
        {
            DaoManager = daoManager;
            // Set once here, before any method can run; the statement ids below go through
            // WrapStatementName and must match the ids in this map.
            sqlMapNamespace = "CommonConf";
        }

        public IList<CommonLinkConfInfo> FindCommonLinkConf(CommonLinkConfInfo info)
        {
            return ExecuteQueryForList<CommonLinkConfInfo>(WrapStatementName("FindCommonLinkConf"), info);
        }

        public object InsertCommonLinkConf(CommonLinkConfInfo info)
        {
            // Returns whatever ExecuteInsert returns, typed as object; callers cast it themselves.
            return ExecuteInsert(WrapStatementName("InsertCommonLinkConf"), info);
        }

        public int UpdateCommonLinkConf(CommonLinkConfInfo info)
        {
            return ExecuteUpdate(WrapStatementName("UpdateCommonLinkConf"), info);
        }

        public int DeleteCommonLinkConf(CommonLinkConfInfo info)
        {
            return ExecuteDelete(WrapStatementName("DeleteCommonLinkConf"), info);
        }

        public IList<CommonMenuConfInfo> FindCommonMenuConf(CommonMenuConfInfo info)
        {
            return ExecuteQueryForList<CommonMenuConfInfo>(WrapStatementName("FindCommonMenuConf"), info);
        }

        public object InsertCommonMenuConf(CommonMenuConfInfo info)
        {
            return ExecuteInsert(WrapStatementName("InsertCommonMenuConf"), info);
        }

        public int UpdateCommonMenuConf(CommonMenuConfInfo info)
        {
            return ExecuteUpdate(WrapStatementName("UpdateCommonMenuConf"), info);
        }

        public int DeleteCommonMenuConf(CommonMenuConfInfo info)
        {
            return ExecuteDelete(WrapStatementName("DeleteCommonMenuConf"), info);
        }
    }
}
