/*
 * Decides whether a station counts as independent by running the "IndependentCompany" statement in
 * the "StationStatType" namespace and turning its integer result into a Boolean.
 */
using System;
using IBatisNet.DataAccess;
using CRM.Service.Common;
using CRM.Service.ArbitrationOffice.Contract;
using CRM.Service.ArbitrationOffice.IDao;
using NORRAREL.Framework.Data.DataAccess;

namespace CRM.Service.ArbitrationOffice.Dao
{
    public class StationStatTypeDao : BaseSqlMapDao, IStationStatTypeDao
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="daoManager"></param>
        public StationStatTypeDao(IDaoManager daoManager)
        {
            this.DaoManager = daoManager;
            this.sqlMapNamespace = "StationStatType";
        }

        /// <summary>
        /// 验证是否独立网点
        /// </summary>
        /// <param name="stationId"></param>
        /// <returns></returns>
        public Boolean IndependentCompany(string stationId)
        {
            // Only null is rejected here; an empty string still reaches the statement.
            if (stationId == null)
            {
                throw new ArgumentNullException("stationId");
            }
            var statement = this.WrapStatementName("IndependentCompany");
            int aa = base.ExecuteQueryForObject<Int32>(statement, stationId);
            // Any positive result means true, so 1 and 3 both give true, while 0 or a negative
            // value gives false.
            if (aa > 0)
            {
                return true;
            }
            return false;
            
        }

    }
}
