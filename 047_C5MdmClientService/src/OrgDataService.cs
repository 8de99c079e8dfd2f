/*
 * Answers organization-hierarchy questions for the client by reading station rows from the static
 * OrganizationDao and narrowing them with DataView row filters on columns such as TYPE, STATUS,
 * USED, CODE, ID and WHOLE_ORG_ID. Most lookups fetch the full table through FindOrg and then
 * filter a fresh DataView over it, returning a copied table, the first matching row view, or null
 * when nothing matches. A few methods go straight to the DAO with a code or district, and
 * FindDownOrg scopes its query to the logged-in user's station. FindOrgAllShare is the one path
 * that mixes in remote data: it calls GetAllShareService over HTTP and appends any shared stations
 * missing from the DAO table. The only shared state is the static DAO instance, so every helper
 * sees whatever that instance returns at call time.
 */
using System;
using System.Data;
using C5.Mdm.Client.Service.IDao;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Core;
using NORRAREL.SecurityCenter.Core;
using C5.Common;

namespace C5.Mdm.Client.Service
{
    /// <summary>
    /// Stateless static helpers; each call re-queries the DAO, so two calls in a row may see
    /// different data if the DAO does.
    /// </summary>
    public class OrgDataService
    {
        /// <summary>
        /// Created once by MdmDaoFactory when the class is first used and shared by every method
        /// here; it is a public mutable field, so replacing it changes the data source for all
        /// callers.
        /// </summary>
        public static IOrganizationDao OrganizationDao = MdmDaoFactory.CreateInstance<IOrganizationDao>();

        /// <summary>
        /// Builds an eight-row Key/Value table for a station-type picker. The first row uses key
        /// "1" instead of a type name; the remaining keys are type names, several of which also
        /// appear as literal TYPE values in the filters below.
        /// </summary>
        public static DataTable GetStationType()
        {
            // The table name lets callers find this table by name if they place it in a DataSet.
            var dtStationType = new DataTable
            {
                TableName = "StationType"
            };
            dtStationType.Columns.Add(new DataColumn("Key"));
            dtStationType.Columns.Add(new DataColumn("Value"));
            // NewRow only gives a row with this table's schema; the rows are not part of the table
            // until the Rows.Add calls below, and the order of those calls is the order shown to
            // users.
            var drStationType1 = dtStationType.NewRow();
            var drStationType2 = dtStationType.NewRow();
            var drStationType3 = dtStationType.NewRow();
            var drStationType4 = dtStationType.NewRow();
            var drStationType5 = dtStationType.NewRow();
            var drStationType6 = dtStationType.NewRow();
            var drStationType7 = dtStationType.NewRow();
            var drStationType8 = dtStationType.NewRow();

            // Keys are what a caller reads back as the selected value.
            drStationType1["Key"] = "1";
            drStationType2["Key"] = "HEAD";
            drStationType3["Key"] = "MANAGE_AREA";
            drStationType4["Key"] = "REGION_MANAGE";
            drStationType5["Key"] = "TRANSFER_CENTER";
            drStationType6["Key"] = "BRANCH";
            drStationType7["Key"] = "SUB_DEPARTMENT";
            drStationType8["Key"] = "VIRTUAL_ORG";

            // Values are the display labels paired index-for-index with the keys above.
            drStationType1["Value"] = "所有";
            drStationType2["Value"] = "总部";
            drStationType3["Value"] = "管理区";
            drStationType4["Value"] = "区域管理机构(省区)";
            drStationType5["Value"] = "转运中心";
            drStationType6["Value"] = "分公司";
            drStationType7["Value"] = "分部";
            drStationType8["Value"] = "虚拟网点";

            // Adding in this sequence keeps the catch-all "1" entry first in the list.
            dtStationType.Rows.Add(drStationType1);
            dtStationType.Rows.Add(drStationType2);
            dtStationType.Rows.Add(drStationType3);
            dtStationType.Rows.Add(drStationType4);
            dtStationType.Rows.Add(drStationType5);
            dtStationType.Rows.Add(drStationType6);
            dtStationType.Rows.Add(drStationType7);
            dtStationType.Rows.Add(drStationType8);

            return dtStationType;
        }

        /// <summary>
        /// Pass-through; matching on code or name is done by the DAO, not here.
        /// </summary>
        public static DataTable FindPartOrg(string codeOrName)
        {
            return OrganizationDao.FindPartOrg(codeOrName);
        }

        /// <summary>
        /// Pass-through to the DAO's menu query; the method name and the DAO method name differ.
        /// </summary>
        public static DataTable FindAllMenuSettings()
        {
            return OrganizationDao.FindMenu();
        }

        /// <summary>
        /// Source table for nearly every filter helper below; a null or failing result here
        /// propagates into each of them.
        /// </summary>
        public static DataTable FindOrg()
        {
            return OrganizationDao.FindOrg();
        }

        /// <summary>
        /// Only the ref overload of OrgIsBranch reads from this query; the other helpers use
        /// FindOrg.
        /// </summary>
        public static DataTable FindAllOrg()
        {
            return OrganizationDao.FindAllOrg();
        }


        /// <summary>
        /// 通过网点编码找实体分享的网点
        /// </summary>
        /// <param name="centerCode"></param>
        /// <param name="assistType">辅助类型(1-操作分享网点；2-查询的分享网点)</param>
        /// <returns></returns>
        public static System.Collections.Generic.IList<ShareOrgInfo> FindOrgByCenterCode(string centerCode,
            string assistType)
        {
            // Pass-through; assistType is forwarded as given and interpreted by the DAO.
            return OrganizationDao.FindOrgByCenterCode(centerCode, assistType);
        }

        /// <summary>
        /// Filters the DAO table's own DefaultView, so the RowFilter stays set on that view of the
        /// returned table; ToTable then copies only the matching rows into a new table.
        /// </summary>
        public static DataTable FindTransferCenter()
        {
            DataTable dt = OrganizationDao.FindOrg();

            DataView dv = dt.DefaultView;
            // An IN list with one value, equivalent to TYPE = 'TRANSFER_CENTER'.
            dv.RowFilter = "TYPE IN ('TRANSFER_CENTER')";
            return dv.ToTable();
        }

        /// <summary>
        /// Returns the DAO's whole result table, unlike FindOrgByDistrictId below, which filters
        /// FindOrg locally and returns one row.
        /// </summary>
        public static DataTable FindOrgByAreaId(string districId)
        {
            return OrganizationDao.FindOrgByDistrictId(districId);
        }

        /// <summary>
        /// 查询当前6级网点及其所有分享网点
        /// </summary>
        /// <returns></returns>
        public static DataTable FindOrgAllShare()
        {
            // The DAO table is modified in place: shared stations are added to it and the same
            // instance is returned.
            DataTable dt = OrganizationDao.FindOrg();
            AllShareResp allShareData = OrgDataService.GetAllShareService();
            // GetAllShareService returns null after any failure, in which case the DAO table is
            // returned unchanged.
            if (allShareData != null)
            {
                foreach (var k in allShareData.list)
                {
                    // Existence check by CODE. Because new rows go straight into dt, a code that
                    // appears twice in the share list is added only once: the second pass finds
                    // the row added by the first.
                    DataRow[] drShareOrgName = dt.Select(" CODE = '" + k.code + "'");
                    if (drShareOrgName.Length < 1)
                    {
                        // A shared station gets its code as both CODE and ID and is marked BRANCH,
                        // VALID and Y, so filters on STATUS, USED and TYPE applied to this table
                        // treat it like an active branch; pinyin columns are left empty.
                        DataRow drShareOrg = dt.NewRow();
                        drShareOrg["CODE"] = k.code;
                        drShareOrg["ID"] = k.code;
                        drShareOrg["NAME"] = k.name;
                        drShareOrg["TYPE"] = "BRANCH";
                        drShareOrg["STATUS"] = "VALID";
                        drShareOrg["USED"] = "Y";
                        drShareOrg["PIN_YIN"] = "";
                        drShareOrg["SIMPLE_PINYIN"] = "";
                        dt.Rows.Add(drShareOrg);
                    }
                }
            }
            return dt;
        }

        /// <summary>
        /// 查询实体分享网点信息
        /// </summary> 
        /// <returns></returns>
        public static AllShareResp GetAllShareService()
        {
            // Every failure path ends in null: a null response returns null directly, a non-"0"
            // status is thrown and then caught below, and any transport error is caught too.
            try
            {
                // The base address comes from the service configuration entry "MdmServiceAddress";
                // a missing entry throws and lands in the catch.
                string serverAddress = ServiceConfigs.GetServiceElement("MdmServiceAddress").ServiceAddress;
                string url_addPrivilegeInfo = serverAddress + "/v1/mdmOrg/queryAllShareService";
                AllShareRespInfo leaderPrivilegeParaInfo = new AllShareRespInfo();
                leaderPrivilegeParaInfo.code = "";
                BodyResponse<AllShareResp> responseInfo =
                    EncryptHttpHelper.OpenHttpRequest<AllShareResp, AllShareRespInfo>(url_addPrivilegeInfo,
                        leaderPrivilegeParaInfo);
                // Status "0" is the only success value; any other status raises an exception
                // carrying the server's message so the catch can show it to the user.
                if (responseInfo == null || (responseInfo != null && responseInfo.status != "0"))
                {
                    if (responseInfo != null)
                        throw new Exception(responseInfo.message);

                    return null;
                }
                if (responseInfo.status == "0")
                {
                    return responseInfo.Data;
                }
                else
                    return null;
            }
            catch (Exception e)
            {
                // Shows the error through the UI handler instead of propagating it, so callers
                // must treat null as "no share data".
                CommonUI.HandleUIException(e);
                return null;
            }
        }

        /// <summary>
        /// Pass-through; the code is forwarded to the DAO unchanged.
        /// </summary>
        public static DataTable FindProvManageByCode(string code)
        {
            return OrganizationDao.FindProvManage(code);

        }
        /// <summary>
        /// 查询区域及以下机构（总部到网点）
        /// </summary>
        /// <returns></returns>
        public static DataTable FindUpProvinceAndDownOrg()
        {
            // If the first call yields null or no rows, the identical query is made once more
            // before filtering.
            DataTable dt = FindDownOrg();
            if (dt == null || dt.Rows.Count == 0)
            {
                dt = OrgDataService.FindDownOrg();
            }
            if (dt != null)
            {
                DataView dv = new DataView(dt);
                // Keeps REGION_MANAGE and MANAGE_AREA rows without any STATUS or USED check, and
                // returns the filtered copy even when it is empty, unlike the helpers below that
                // turn empty into null.
                dv.RowFilter = string.Format(" (TYPE = '{0}' OR TYPE='{1}')", StationType.REGION_MANAGE, StationType.MANAGE_AREA);
                return dv.ToTable();
            }
            return null;
        }
        /// <summary>
        /// 查询当前登录机构的下级组织机构
        /// </summary>
        /// <returns></returns>
        public static DataTable FindDownOrg()
        {
            // Scoped to AuthManager.AuthUserInfo.StationId, so the user must be logged in before
            // this is called.
            return OrganizationDao.FindDownOrg(AuthManager.AuthUserInfo.StationId);

        }

        /// <summary>
        /// 查找省区及以下组织机构
        /// </summary>
        /// <returns></returns>
        public static DataTable FindManageOrg()
        {
            // The pattern repeated below: filter a new view over FindOrg, and return a copied
            // table only if it has rows, otherwise null. The double check (view count and copied
            // row count) tests the same rows.
            DataTable dt = FindOrg();
            if (null != dt)
            {
                DataView dv = new DataView(dt);
                // Only valid, in-use HEAD and MANAGE_AREA rows.
                dv.RowFilter = "STATUS='VALID' AND USED='Y' AND (TYPE = '" + StationType.HEAD + "' OR TYPE = '" + StationType.MANAGE_AREA + "')";
                if (dv.Count > 0 && dv.ToTable().Rows.Count > 0)
                {
                    return dv.ToTable();
                }

            }

            return null;
        }
        /// <summary>
        /// 查找大区及以下组织机构
        /// </summary>
        /// <returns></returns>
        public static DataTable FindRegionManageOrg()
        {
            // Same as FindManageOrg with REGION_MANAGE added to the accepted types.
            DataTable dt = FindOrg();
            if (null != dt)
            {
                DataView dv = new DataView(dt);
                dv.RowFilter = "STATUS='VALID' AND USED='Y' AND (TYPE = '" + StationType.HEAD + "' OR TYPE = '" + StationType.MANAGE_AREA + "' OR TYPE = '" + StationType.REGION_MANAGE + "')";
                if (dv.Count > 0 && dv.ToTable().Rows.Count > 0)
                {
                    return dv.ToTable();
                }
            }
            return null;
        }

        /// <summary>
        /// 查找下级机构
        /// </summary>
        /// <returns></returns>
        public static DataTable FindManagerDownOrg()
        {
            // Works on the logged-in station's subordinates rather than the full table, and does
            // not check STATUS or USED.
            DataTable dt = FindDownOrg();
            if (null != dt)
            {
                DataView dv = new DataView(dt);
                // Drops SUB_DEPARTMENT and DEPARTMENT rows; every other type passes.
                dv.RowFilter = "  TYPE <> '" + StationType.SUB_DEPARTMENT + "'" + " AND TYPE <> '" + StationType.DEPARTMENT + "'";
                if (dv.Count > 0 && dv.ToTable().Rows.Count > 0)
                {
                    return dv.ToTable();
                }
            }
            return null;


        }

        /// <summary>
        /// 查找所有省区机构
        /// </summary>
        /// <returns></returns>
        public static DataTable FindProvinceOrg()
        {
            // Only valid, in-use REGION_MANAGE rows.
            DataTable dt = FindOrg();
            if (null != dt)
            {
                DataView dv = new DataView(dt);
                dv.RowFilter = "STATUS='VALID' AND USED='Y' AND TYPE = '" + StationType.REGION_MANAGE + "'";
                if (dv.Count > 0 && dv.ToTable().Rows.Count > 0)
                {
                    return dv.ToTable();
                }
            }
            return null;


        }

        /// <summary>
        /// 查找所有分公司 网点
        /// </summary>
        /// <returns></returns>
        public static DataTable FindSubBranchStation()
        {
            // Accepts SUB_DEPARTMENT, DEPARTMENT and BRANCH, the reverse of the exclusion used by
            // FindBranchOrg.
            DataTable dt = FindOrg();
            if (null != dt)
            {
                DataView dv = new DataView(dt);
                dv.RowFilter = "STATUS='VALID' AND USED='Y' AND (TYPE = '" + StationType.SUB_DEPARTMENT + "' OR TYPE ='" + StationType.DEPARTMENT + "' OR TYPE = '" + StationType.BRANCH + "')";
                if (dv.Count > 0 && dv.ToTable().Rows.Count > 0)
                {
                    return dv.ToTable();
                }
            }
            return null;

        }
        /// <summary>
        /// 查找所有分公司 网点
        /// </summary>
        /// <returns></returns>
        public static DataTable FindBranchOrg()
        {
            // The filter excludes SUB_DEPARTMENT and DEPARTMENT rather than selecting branches, so
            // valid, in-use HEAD, MANAGE_AREA, TRANSFER_CENTER and other types pass as well.
            DataTable dt = FindOrg();
            if (null != dt)
            {
                DataView dv = new DataView(dt);
                dv.RowFilter = "STATUS='VALID' AND USED='Y' AND TYPE <> '" + StationType.SUB_DEPARTMENT + "'" + " AND TYPE <> '" + StationType.DEPARTMENT + "'";
                if (dv.Count > 0 && dv.ToTable().Rows.Count > 0)
                {
                    return dv.ToTable();
                }
            }
            return null;

        }


        /// <summary>
        /// 根据网点编码查询网点名称
        /// </summary>
        /// <returns></returns>
        public static string FindOrgName(string code)
        {
            // Matches the argument against either CODE or ID with no STATUS or USED check, and
            // returns NAME of the first match; not found gives an empty string rather than null.
            DataTable dt = FindOrg();
            if (null != dt)
            {
                DataView dv = new DataView(dt);
                dv.RowFilter = " CODE = '" + code + "' OR ID='" + code + "'";
                if (dv.Count > 0 && dv.ToTable().Rows.Count > 0)
                    return dv.ToTable().Rows[0]["NAME"].ToString();
            }
            return "";
        }


        /// <summary>
        /// 判断是否是分公司
        /// </summary>
        /// <returns></returns>
        public static bool OrgIsBranch(string orgCode, ref DataRowView drv)
        {
            // Reads FindAllOrg instead of FindOrg. On a match drv is set to the first matching row
            // view; on no match drv keeps whatever value the caller passed in.
            DataTable dt = FindAllOrg();
            if (null != dt)
            {
                DataView dv = new DataView(dt);
                // No STATUS or USED condition here; a code counts as a branch when its type is
                // anything but SUB_DEPARTMENT or DEPARTMENT.
                dv.RowFilter = " CODE = '" + orgCode + "'" +
                    " AND TYPE <> '" + StationType.SUB_DEPARTMENT + "'" + " AND TYPE <> '" + StationType.DEPARTMENT + "'";
                if (dv.Count > 0 && dv.ToTable().Rows.Count > 0)
                {
                    drv = dv[0];
                    return true;
                }
            }
            return false;

        }
        /// <summary>
        /// 判断是否是分公司
        /// </summary>
        /// <returns></returns>
        public static bool OrgIsBranch(string orgCode)
        {
            // Same test as the ref overload but against FindOrg, so the two overloads can disagree
            // when the two DAO queries return different rows.
            DataTable dt = FindOrg();
            if (null != dt)
            {
                DataView dv = new DataView(dt);
                dv.RowFilter = " CODE = '" + orgCode + "'" +
                    " AND TYPE <> '" + StationType.SUB_DEPARTMENT + "'" + " AND TYPE <> '" + StationType.DEPARTMENT + "'";
                if (dv.Count > 0 && dv.ToTable().Rows.Count > 0)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 根据网点编码查询网点
        /// </summary>
        /// <param name="stationCode"></param>
        /// <returns></returns>
        public static DataRowView FindOrgByCode(string stationCode)
        {
            try
            {
                // Queries the DAO by code instead of filtering FindOrg, so the STATUS and USED
                // columns are not applied here.
                DataTable dt = OrganizationDao.FindOrgByCode(stationCode);
                DataView dv = dt?.DefaultView;
                // With a null table, dv is null and the lifted comparison dv?.Count > 0 is false,
                // so the method returns null rather than throwing.
                if (dv?.Count > 0 && dv.ToTable().Rows.Count > 0)
                {
                    return dv[0];
                }
                else
                {
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// 根据网点名称查询网点
        /// </summary>
        /// <param name="stationName"></param>
        /// <returns></returns>
        public static DataRowView FindOrgByName(string stationName)
        {
            // Exact, case-sensitive name match limited to valid, in-use rows; the first match wins
            // when names repeat.
            DataTable dt = FindOrg();
            if (null != dt)
            {
                DataView dv = new DataView(dt);
                dv.RowFilter = "STATUS='VALID' AND USED='Y' AND " + " NAME = '" + stationName + "'";
                if (dv.Count > 0 && dv.ToTable().Rows.Count > 0)
                {
                    return dv[0];
                }
            }
            return null;
        }

        /// <summary>
        /// 根据网点标识查询网点名称
        /// </summary>
        /// <returns></returns>
        public static DataRowView FindOrgById(string stationId)
        {
            // Valid, in-use rows only; FindProCodeByCode relies on this to resolve ancestor ids.
            DataTable dt = FindOrg();
            if (null != dt)
            {
                DataView dv = new DataView(dt);
                dv.RowFilter = "STATUS='VALID' AND USED='Y' AND " + " ID='" + stationId + "'";
                if (dv.Count > 0 && dv.ToTable().Rows.Count > 0)
                {
                    return dv[0];
                }

            }
            return null;
        }
        /// <summary>
        /// 根据网点标识查询网点名称
        /// </summary>
        /// <returns></returns>
        public static DataRowView FindOrgByIdNew(string stationId)
        {
            // Same ID lookup as FindOrgById but without the STATUS and USED conditions, so invalid
            // or unused stations are also returned.
            DataTable dt = FindOrg();
            if (null != dt)
            {
                DataView dv = new DataView(dt);
                dv.RowFilter =  " ID='" + stationId + "'";
                if (dv.Count > 0 && dv.ToTable().Rows.Count > 0)
                {
                    return dv[0];
                }

            }
            return null;
        }
        /// <summary>
        /// 根据网点编码找上级网点编码
        /// </summary>
        /// <param name="stationCode"></param>
        /// <returns></returns>
        public static string FindParentOrgIdByCode(string stationCode)
        {
            // Not found returns null, while a found row whose PARENT_ID is DBNull returns an empty
            // string, because DBNull.ToString() gives "".
            DataTable dt = FindOrg();
            if (null != dt)
            {
                DataView dv = new DataView(dt);
                dv.RowFilter = " CODE = '" + stationCode + "'";
                if (dv.Count > 0 && dv.ToTable().Rows.Count > 0)
                {
                    return dv.ToTable().Rows[0]["PARENT_ID"].ToString();
                }
            }
            return null;
        }

        /// <summary>
        /// 校验是否能进行到付
        /// </summary>
        /// <param name="stationCode">网点编码</param>
        /// <param name="toPayAmt">到付款金额</param>
        /// <param name="toPayUpper">到付款金额上限</param>
        /// <returns></returns>
        public static bool CheckToPayAmt(string stationCode, double toPayAmt, out double toPayUpper)
        {
            // Reads POST_PAY_UPPER from the DAO row for the code. Returns true only when the limit
            // is present and at least the amount: limit 500 with amount 500 gives true; amount
            // 500.01 gives false with toPayUpper still 500.
            DataTable dt = OrganizationDao.FindOrgByCode(stationCode);
            // Set before any check so the out value is defined on every path; a missing row or
            // empty limit leaves it at 0.
            toPayUpper = 0.0;

            DataView dv = dt?.DefaultView;
            if (dv?.Count > 0 && dv.ToTable().Rows.Count > 0)
            {

                // A DBNull column also converts to an empty string, so this single test covers
                // both null and blank limits.
                if (!string.IsNullOrEmpty(dv.ToTable().Rows[0]["POST_PAY_UPPER"].ToString()))
                {
                    toPayUpper = Convert.ToDouble(dv.ToTable().Rows[0]["POST_PAY_UPPER"]);
                    if (toPayUpper >= toPayAmt)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// 校验是否能进行到付（金额为 decimal）
        /// </summary>
        public static bool CheckToPayAmt(string stationCode, decimal toPayAmt, out decimal toPayUpper)
        {
            // The comparison runs in double, so the decimal amount is rounded to the nearest
            // double before the check and the limit comes back converted from that double.
            double upper;
            bool result = CheckToPayAmt(stationCode, (double)toPayAmt, out upper);
            toPayUpper = (decimal)upper;
            return result;
        }

        /// <summary>
        /// 是否超过代收货款上限（金额为 decimal）
        /// </summary>
        public static bool CheckCollectionAmt(string stationCode, decimal collectionAmt, out decimal collectionAmtUpper)
        {
            // Same double round trip as the decimal CheckToPayAmt overload.
            double upper;
            bool result = CheckCollectionAmt(stationCode, (double)collectionAmt, out upper);
            collectionAmtUpper = (decimal)upper;
            return result;
        }

        /// <summary>
        /// 是否超过代收货款上限
        /// </summary>
        /// <param name="stationCode"></param>
        /// <param name="collectionAmt"></param>
        /// <param name="collectionAmtUpper"></param>
        /// <returns></returns>
        public static bool CheckCollectionAmt(string stationCode, double collectionAmt, out double collectionAmtUpper)
        {
            // Same rule as CheckToPayAmt but on AGENCY_FUND_UPPER, with one difference in the out
            // value: it is only kept when the check passes. Limit 1000 with amount 1200 returns
            // false and collectionAmtUpper 0, whereas CheckToPayAmt with the same numbers reports
            // 1000.
            DataTable dt = OrganizationDao.FindOrgByCode(stationCode);

            if (dt != null && dt.Rows.Count > 0)
            {
                if (!string.IsNullOrEmpty(dt.Rows[0]["AGENCY_FUND_UPPER"].ToString()))
                {
                    collectionAmtUpper = Convert.ToDouble(dt.Rows[0]["AGENCY_FUND_UPPER"]);
                    if (collectionAmtUpper >= collectionAmt)
                    {
                        return true;
                    }
                }
            }
            // Reached when there is no row, no limit, or the amount exceeds the limit; all three
            // report a limit of 0.
            collectionAmtUpper = 0.0;
            return false;
        }



        /// <summary>
        /// 根据网点编码坐查询行政区域省份名称
        /// </summary>
        /// <param name="stationCode"></param>
        /// <returns></returns>
        public static string FindProByCode(string stationCode)
        {
            // Looks up a valid, in-use station by code and hands its DISTRICT_ID to
            // DistrictService; the as cast yields null when the column is DBNull or not a string.
            // A station not found returns null without calling DistrictService.
            DataTable dt = FindOrg();
            if (null != dt)
            {
                DataView dv = new DataView(dt);
                dv.RowFilter = "STATUS='VALID' AND USED='Y' AND CODE = '" + stationCode + "'";
                if (dv.Count > 0 && dv.ToTable().Rows.Count > 0)
                {
                    DataRow dr = dv.ToTable().Rows[0];
                    string districtId = dr["DISTRICT_ID"] as string;

                    return DistrictService.FindProCodeById(districtId);
                }
            }
            return null;
        }


        /// <summary>
        /// 根据网点编码查询省区编码
        /// </summary>
        public static string FindProCodeByCode(string stationCode)
        {
            // Walks the station's WHOLE_ORG_ID path to find its REGION_MANAGE ancestor and returns
            // that ancestor's code, or null if neither checked position holds one.
            DataTable dt = FindOrg();

            if (null != dt)
            {
                DataView dv = new DataView(dt);
                dv.RowFilter = "STATUS='VALID' AND USED='Y' AND CODE = '" + stationCode + "'";
                if (dv.Count > 0 && dv.ToTable().Rows.Count > 0)
                {
                    DataRow dr = dv.ToTable().Rows[0];
                    string wholeOrgId = dr["WHOLE_ORG_ID"] as string;
                    if (!string.IsNullOrEmpty(wholeOrgId))
                    {
                        // Only two positions are tried, index 2 then index 3. For a value
                        // splitting into five parts such as "A|B|C|D|E", "C" is checked and then
                        // "D"; with four parts only "C" is checked; with three or fewer nothing
                        // is.
                        string[] ids = wholeOrgId.Split('|');
                        if (ids.Length > 3)
                        {
                            string id = ids[2];
                            // FindOrgById filters to valid, in-use rows, so an ancestor that is
                            // invalid or unused is skipped here.
                            DataRowView drv = FindOrgById(id);
                            if (drv != null)
                            {
                                if ((string)drv["TYPE"] == StationType.REGION_MANAGE)
                                {
                                    return drv["CODE"] as string;
                                }
                            }
                        }

                        if (ids.Length > 4)
                        {
                            string id = ids[3];
                            DataRowView drv = FindOrgById(id);
                            if (drv != null)
                            {
                                if ((string)drv["TYPE"] == StationType.REGION_MANAGE)
                                {
                                    return drv["CODE"] as string;
                                }
                            }
                        }
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// 根据网点编码查询网点联系信息 有效
        /// </summary>
        /// <param name="stationCode"></param>
        /// <returns></returns>
        public static DataTable FindContactByCode(string stationCode)
        {

            try
            {
                // Returns the DAO's full row table for the code; the same query backs
                // FindOrgByCode, which returns only the first row.
                return OrganizationDao.FindOrgByCode(stationCode);

            }
            catch (Exception ex)
            {

                throw ex;
            }


        }
        public static DataTable FindForeignArea()
        {

            try
            {
                // Only valid, in-use FOREIGN_AREA rows; any exception is passed to the UI
                // exception policy and null is returned.
                DataTable dt = FindOrg();
                if (null != dt)
                {
                    DataView dv = new DataView(dt);
                    dv.RowFilter = "STATUS='VALID' AND USED='Y' AND TYPE ='FOREIGN_AREA'";
                    if (dv.Count > 0 && dv.ToTable().Rows.Count > 0)
                    {
                        return dv.ToTable();
                    }

                }

                return null;
            }
            catch (Exception ex)
            {
                ExceptionHelper.HandleException(ex, PolicyEmnu.UIPolicy);
                return null;
            }



        }

        /// <summary>
        /// 根据行政区域查询网点 有效
        /// </summary>
        /// <param name="districtId"></param>
        /// <returns></returns>
        public static DataRowView FindOrgByDistrictId(string districtId)
        {

            // Filters locally and returns only the first valid, in-use station in the district,
            // unlike FindOrgByAreaId, which returns the DAO's whole table.
            DataTable dt = FindOrg();
            if (null != dt)
            {
                DataView dv = new DataView(dt);
                dv.RowFilter = "STATUS='VALID' AND USED='Y' AND DISTRICT_ID ='" + districtId + "'";
                if (dv.Count > 0 && dv.ToTable().Rows.Count > 0)
                {
                    return dv[0];
                }

            }

            return null;


        }

        /// <summary>
        /// 根据网点编码查询网点联系信息 有效
        /// </summary>
        /// <param name="stationCode"></param>
        /// <returns></returns>
        public static DataRowView FindAllOrgByCode(string stationCode)
        {

            // Checks STATUS but not USED, so a valid station that is not in use is still returned.
            DataTable dt = FindOrg();
            if (null != dt)
            {
                DataView dv = new DataView(dt);
                dv.RowFilter = "STATUS='VALID'" + "AND CODE = '" + stationCode + "'";
                if (dv.Count > 0 && dv.ToTable().Rows.Count > 0)
                {
                    return dv[0];
                }

            }

            return null;


        }

        /// <summary>
        /// 查询所有管理区、省区及转运中心
        /// </summary>
        /// <returns></returns>
        public static DataTable FindAllProvManageTransfer()
        {

            try
            {
                // Valid, in-use MANAGE_AREA, REGION_MANAGE and TRANSFER_CENTER rows; errors go to
                // the UI policy and produce null.
                DataTable dt = FindOrg();
                if (null != dt)
                {
                    DataView dv = new DataView(dt);
                    dv.RowFilter = "STATUS='VALID' AND USED='Y' AND (TYPE ='MANAGE_AREA' OR TYPE ='REGION_MANAGE' OR TYPE ='TRANSFER_CENTER')";
                    if (dv.Count > 0 && dv.ToTable().Rows.Count > 0)
                    {
                        return dv.ToTable();
                    }

                }

                return null;
            }
            catch (Exception ex)
            {
                ExceptionHelper.HandleException(ex, PolicyEmnu.UIPolicy);
                return null;
            }

        }

        /// <summary>
        /// 查询所有管理区及省区
        /// </summary>
        /// <returns></returns>
        public static DataTable FindAllProvManage()
        {

            try
            {
                // Like FindAllProvManageTransfer without TRANSFER_CENTER.
                DataTable dt = FindOrg();
                if (null != dt)
                {
                    DataView dv = new DataView(dt);
                    dv.RowFilter = "STATUS='VALID' AND USED='Y' AND (TYPE ='MANAGE_AREA' OR TYPE ='REGION_MANAGE')";
                    if (dv.Count > 0 && dv.ToTable().Rows.Count > 0)
                    {
                        return dv.ToTable();
                    }

                }

                return null;
            }
            catch (Exception ex)
            {
                ExceptionHelper.HandleException(ex, PolicyEmnu.UIPolicy);
                return null;
            }

        }

        /// <summary>
        /// Checks STATUS but not USED, so FindDownStation can still find the subtree of a valid
        /// station that is not in use. Not found returns null.
        /// </summary>
        public static string FindIdByCode(string code)
        {
            DataTable dt = FindOrg();
            if (null != dt)
            {
                DataView dv = new DataView(dt);
                dv.RowFilter = "STATUS='VALID'" + "AND CODE = '" + code + "'";
                if (dv.Count > 0 && dv.ToTable().Rows.Count > 0)
                {
                    return dv[0].Row["ID"].ToString();
                }


            }
            return null;
        }
        /// <summary>
        /// 根据机构code查询机构下属所有机构,不包含自己
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        public static DataTable FindDownStation(string code)
        {

            try
            {
                // FindOrg is read here and again inside FindIdByCode, so the id and the rows being
                // filtered come from two separate DAO calls.
                DataTable dt = FindOrg();
                if (null != dt)
                {
                    DataView dv = new DataView(dt);
                    // Matches rows whose WHOLE_ORG_ID holds "|" followed by the whole id. When the
                    // code has no id, null is returned.
                    string orgId = FindIdByCode(code);
                    if (string.IsNullOrEmpty(orgId)) return null;
                    // With id "12", '%|12|%' matches a path like "...|12|34" and '%|12' matches
                    // one ending "...|12", while "...|123" matches neither, because each pattern
                    // needs a "|" or the end right after the id.
                    dv.RowFilter = string.Format("STATUS='VALID' AND USED='Y' AND (WHOLE_ORG_ID LIKE '%|{0}|%' OR WHOLE_ORG_ID LIKE '%|{0}') ", orgId);
                    if (dv.Count > 0 && dv.ToTable().Rows.Count > 0)
                    {
                        return dv.ToTable();
                    }

                }

                return null;
            }
            catch (Exception ex)
            {
                ExceptionHelper.HandleException(ex, PolicyEmnu.UIPolicy);
                return null;
            }

        }

        /// <summary>
        /// 查询某个机构下面的网点（不包含自己）
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        public static DataTable FindDownStation(string code, string rowFilter)
        {

            try
            {
                DataTable dt = FindOrg();
                if (null != dt)
                {
                    DataView dv = new DataView(dt);
                    string orgId = FindIdByCode(code);
                    if (string.IsNullOrEmpty(orgId)) return null;
                    // The caller's rowFilter is appended after AND without parentheses, and AND
                    // binds tighter than OR, so a filter like "A OR B" must be wrapped in
                    // parentheses by the caller to stay inside the subtree. A filter with invalid
                    // syntax throws when RowFilter is set and ends in the catch as null.
                    dv.RowFilter = string.Format("STATUS='VALID' AND USED='Y' AND (WHOLE_ORG_ID LIKE '%|{0}|%' OR WHOLE_ORG_ID LIKE '%|{0}') AND {1}"
                        , orgId, rowFilter);
                    if (dv.Count > 0 && dv.ToTable().Rows.Count > 0)
                    {
                        return dv.ToTable();
                    }

                }

                return null;
            }
            catch (Exception ex)
            {
                ExceptionHelper.HandleException(ex, PolicyEmnu.UIPolicy);
                return null;
            }

        }

        /// <summary>
        /// 查询总部及所有权限下级机构(省区,转运中心)
        /// </summary>
        /// <returns></returns>
        public static DataTable FindCenterOrg()
        {
            // Valid, in-use HEAD, MANAGE_AREA, REGION_MANAGE and TRANSFER_CENTER rows, or null
            // when none exist.
            DataTable dt = FindOrg();
            if (null != dt)
            {
                DataView dv = new DataView(dt);
                dv.RowFilter = "STATUS='VALID' AND USED='Y' AND (TYPE = '" + StationType.HEAD + "' OR TYPE = '" + StationType.MANAGE_AREA + "' OR TYPE = '" + StationType.REGION_MANAGE + "' OR TYPE = '" + StationType.TRANSFER_CENTER + "')";
                if (dv.Count > 0 && dv.ToTable().Rows.Count > 0)
                {
                    return dv.ToTable();
                }
            }
            return null;
        }




        /// <summary>
        /// 根据机构code查询机构的上级机构
        /// </summary>
        /// <param name="stationCode"></param>
        /// <returns></returns>
        public static DataTable FindParentOrgByCode(string stationCode)
        {
            // Two steps: read PARENT_ID from the first row with the code, then filter a second
            // FindOrg result for that ID. Not found or an empty parent gives null; a parent id
            // with no matching row gives an empty table, not null.
            DataTable dt = FindOrg();
            if (null != dt)
            {
                DataView dv = new DataView(dt);
                dv.RowFilter = " CODE = '" + stationCode + "'";
                if (dv.Count > 0 && dv.ToTable().Rows.Count > 0)
                {
                    string parentId = dv.ToTable().Rows[0]["PARENT_ID"].ToString();
                    if (string.IsNullOrEmpty(parentId)) return null;
                    DataTable dtAll = FindOrg();
                    if (null != dtAll)
                    {
                        DataView dvAll = new DataView(dtAll);
                        // No STATUS or USED condition, so an invalid or unused parent is still
                        // returned.
                        dvAll.RowFilter = " ID = '" + parentId + "'";
                        return dvAll.ToTable();

                    }
                }
            }
            return null;
        }

    }
}
