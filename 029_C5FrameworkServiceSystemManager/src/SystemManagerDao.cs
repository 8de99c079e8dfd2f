/*
 * Writes login records and reads system parameter rows through IBatisNet statements called Insert
 * and Find, wrapped with a fixed sql map namespace.
 */
using System;
using System.Collections.Generic;
using IBatisNet.DataAccess;
using NORRAREL.Framework.Core;
using NORRAREL.Framework.Data.DataAccess;

namespace C5.Framework.Service.SystemManager
{
    /// <summary>
    /// 数据层实现
    /// </summary>
    public class SystemManagerDao : BaseSqlMapDao, ISystemManagerDao
    {
        public SystemManagerDao(IDaoManager daoManager)
        {
            this.DaoManager = daoManager;
            // Set in the constructor so it is in place before either method wraps a statement
            // name.
            this.sqlMapNamespace = "C5.Framework.Service.SystemManager.SystemManager";
        }

        public void SaveUserInfo(LoginUserInfo obj)
        {
            // A null record fails here, before any database call.
            if (obj == null) { throw new ArgumentNullException("obj"); }
            string sqlstatement = this.WrapStatementName("Insert");
            this.ExecuteInsert(sqlstatement, obj);
        }
       
        /// <summary>
        /// 查询系统参数
        /// </summary>
        /// <returns></returns>
        public IList<SystemParamInfo> FindSystemInfo()
        {
            string sqlstatement = this.WrapStatementName("Find");
            // No parameter object is passed, so Find takes no filter; the service appends to this
            // list.
            IList<SystemParamInfo> list = this.ExecuteQueryForList<SystemParamInfo>(sqlstatement, null);
            return list;
        }

    }
}
