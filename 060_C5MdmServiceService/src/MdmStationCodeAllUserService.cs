/*
 * Reads staff-to-station assignment rows from the data source named "DAOSCANNING". One method
 * lists everyone assigned to a station, and the other lists the assignment rows for one staff
 * member. Each call creates its own data-access object, builds SQL text with the input inlined as
 * a quoted literal, and returns the first result table. No state is kept between calls.
 */
using System;
using System.Data;
using NORRAREL.Framework.Data.DataAccess;
using NORRAREL.Framework.Client.DataAccess;
using C5.Mdm.Service.Contract;

namespace C5.Mdm.Service.Service
{
    public class MdmStationCodeAllUserService :IMdmStationCodeAllUserService
    {
        /// <summary>
        /// 网点下的所有用户信息
        /// </summary>
        /// <param name="stationCode">网点编号</param>
        public DataTable FindAllUserStationCode(string stationCode)
        {
            // Both methods ask the factory for the same name, so both query the same source.
            IDataAccessBase  objDataAccess = DaoObjectFactory.Instance.CreateDao<IDataAccessBase, DataAccessBase>("DAOSCANNING");
            // Only an initial value; the query result replaces it.
            DataTable getDelivery = new DataTable();
            // Doubling single quotes keeps the value inside the SQL string literal, so O'Brien
            // becomes O''Brien. A null input becomes empty text, so Replace does not throw and the
            // query compares against ''.
            string safeStationCode = (stationCode ?? string.Empty).Replace("'", "''");
            // ACTIVE='Y' sits in the join condition rather than in WHERE. Every assignment row for
            // the station is therefore kept, and STAFF_NAME is null when no active staff record
            // shares its STAFF_IN_CODE.
            string sqlCallStatisticalPackages= " SELECT B.STAFF_IN_CODE " +
	                                           " ,C.STAFF_NAME " +
                                               " FROM T_BAS_STATION_STAFF_RELA B " +
                                               " LEFT JOIN T_BAS_STAFF_MODEL C ON C.ACTIVE='Y' AND B.STAFF_IN_CODE=C.STAFF_IN_CODE " +
                                               " WHERE B.STATION_CODE='"+ safeStationCode +"' " +
                                               " order by STAFF_IN_CODE";
            // Only the first table of the returned DataSet is used.
            getDelivery = objDataAccess.ExecuteDataset(sqlCallStatisticalPackages).Tables[0];          
            return getDelivery;
        }


         /// <summary>
        /// 用户及其网点信息
        /// </summary>
        /// <param name="userCode">用户编号</param>
        public DataTable FindUserNameStationCode(string userCode)
        {
            IDataAccessBase  objDataAccess = DaoObjectFactory.Instance.CreateDao<IDataAccessBase, DataAccessBase>("DAOSCANNING");
            DataTable getDelivery = new DataTable();
            // Same quote doubling and null handling as in FindAllUserStationCode.
            string safeUserCode = (userCode ?? string.Empty).Replace("'", "''");
            // The filter is on the assignment table, so the result has one row per assignment of
            // this code. C.STAFF_IN_CODE comes from the left-joined staff table and is null when
            // that staff member has no active record, while the B columns stay filled.
            string sqlCallStatisticalPackages= " SELECT C.STAFF_IN_CODE " +
	                                           " ,B.Id" +
                                               " ,B.CODE" +
                                               " ,B.NAME" +
                                               " ,B.WHOLE_ORG_ID" +
                                               " ,B.PARENT_ID" +
                                               " ,B.TYPE" +
                                               " ,B.EFFICTIVE" +
                                               " ,B.EXPIRE_DATE" +
                                               " ,B.MANAGE_AREA" +
                                               " ,B.PUBLIC_PROPERTY" +
                                               " ,B.SERVICE_FLAG" +
                                               " ,B.SERVICE_FLAG_EX" +
                                               " ,B.EXTERNAL_ID" +
                                               " ,B.SYSTEM" +
                                               " ,B.AREA_ID" +
                                               " ,B.DISTRICT_ID" +
                                               " ,B.ORG_COGNOMEN" +
                                               " ,B.BACK_CODE" +
                                               " ,B.DELAY_ARRIVAL_FLAG" +
                                               " ,B.DISASTER_FLAG" +
                                               " ,B.JP_AREA_ORG_CODE" +
                                               " ,B.JP_TRANSFER_CENTRE" +
                                               " ,B.REGION_MANAGE_ORG_CODE" +
                                               " ,B.TBAO_TRANSFER_CENTRE" +
                                               " ,B.TWO_CITY" +
                                               " ,B.SALES_AREA_ID" +
                                               " ,B.CREATE_USER_CODE" +
                                               " ,B.CREATE_USER_NAME" +
                                               " ,B.CREATE_DATE" +
                                               " ,B.MODIFY_USER_CODE" +
                                               " ,B.MODIFY_USER_NAME" +
                                               " ,B.MODIFY_DATE" +
                                               " ,B.IS_OPEN_ALL" +
                                               " ,B.TEL" +
                                               " ,B.SASDRESS" +
                                               " ,B.NODE_TYPE" +
                                               " ,B.STAFF_CHINESE_NAME" +
                                               " ,B.SHORT_NAME" +
                                               " ,B.EN_NAME " +
                                               " FROM T_BAS_STATION_STAFF_RELA B " +
                                               " LEFT JOIN T_BAS_STAFF_MODEL C ON C.ACTIVE='Y' AND B.STAFF_IN_CODE=C.STAFF_IN_CODE " +
                                               " WHERE B.STAFF_IN_CODE ='"+ safeUserCode +"' " +
                                               " ORDER BY C.STAFF_IN_CODE ";
            // As in FindAllUserStationCode, only the first table of the result is returned.
            getDelivery = objDataAccess.ExecuteDataset(sqlCallStatisticalPackages).Tables[0];          
            return getDelivery;
        }
    }
}
