/*
 * Runs the paged query and the export query of the "NetWorkManageDataStatostics" SQL map for
 * NetWorkManageDataStatosticsInfo rows. Both methods throw ArgumentNullException on a null
 * argument before touching the database. FindPage takes a PageCriterion and returns a PageData
 * page, while ExportComplaintRateReport takes the bare criterion and returns the statement's rows
 * as one list.
 */
using IBatisNet.DataAccess;
using CRM.Service.ArbitrationOffice.Contract;
using NORRAREL.Framework.Data.DataAccess;
using NORRAREL.Framework.Data.Model;
using System.Collections.Generic;
using CRM.Service.ArbitrationOffice.IDao;
using System;
namespace CRM.Service.ArbitrationOffice.Dao
{
    public class NetWorkManageDataStatosticsDao : BaseSqlMapDao, INetWorkManageDataStatosticsDao
    {
        #region 组件构造函数
        public NetWorkManageDataStatosticsDao(IDaoManager daoManager)
        {
            this.DaoManager = daoManager;
            this.sqlMapNamespace = "NetWorkManageDataStatostics";
        }
        #endregion

        public PageData<NetWorkManageDataStatosticsInfo> FindPage(NORRAREL.Framework.Data.Model.PageCriterion<NetWorkManageDataStatosticsCriterion> obj)
        {
            if (obj == null)
            {
                throw new ArgumentNullException("obj");
            }
            // The null check covers only the PageCriterion wrapper, so whatever criterion it holds
            // is passed on without inspection.
            return base.ExecuteQueryForPageList<NetWorkManageDataStatosticsInfo, NetWorkManageDataStatosticsCriterion>(this.WrapStatementName("FindPage"), obj);
        }

        public IList<NetWorkManageDataStatosticsInfo> ExportComplaintRateReport(NetWorkManageDataStatosticsCriterion obj)
        {
            if (obj == null)
            {
                throw new ArgumentNullException("obj");
            }
            String sqlMapName = this.WrapStatementName("ExportComplaintRateReport");
            // String here is the same System.String type as string, and the call mirrors FindPage
            // except that no paging wrapper is involved.
            return this.ExecuteQueryForList<NetWorkManageDataStatosticsInfo>(sqlMapName, obj);
        }
    }
}
