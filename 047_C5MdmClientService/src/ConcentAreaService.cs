/*
 * Builds DataTables of Code, Name and Type rows from the NetworkInfo values cached in
 * ConcentratAreaCache.StationCentralDistrictIssue, for binding to lookup controls. Both public
 * methods share one static table: each call adds its columns once, clears its rows and refills
 * them. Each call then makes sure the signed-in user's station is listed and returns a detached
 * copy. The second method also drops department types and codes that are not all digits. Any
 * exception is logged and turned into a null return.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using NORRAREL.Framework.Core;
using C5.Mdm.Service.Contract.BasicData.DownLoadInfo;
using C5.Mdm.Client.Service;
using NORRAREL.SecurityCenter.Core;
using System.Text.RegularExpressions;

namespace C5.Mdm.Client.Service
{
    public class ConcentAreaService
    {
        /// <summary>
        /// Shared by both methods and refilled on every call, so its rows only reflect the latest
        /// call; callers receive copies, never this table.
        /// </summary>
        private static DataTable dtNetworkInfo = new DataTable();
         
        private static void InitDataTable()
        {
            // Columns are added only the first time; later calls reuse them and only clear rows.
            if (dtNetworkInfo.Columns.Count == 0)
            {
                dtNetworkInfo.Clear();
                dtNetworkInfo.Columns.Add("Code");
                dtNetworkInfo.Columns.Add("Name");
                dtNetworkInfo.Columns.Add("Type");
            }
        }

        /// <summary>
        /// 获取集散区
        /// </summary>
        /// <returns></returns>
        public static DataTable FindConcentAreaStation()
        {
            try
            {
                InitDataTable();
                dtNetworkInfo.Rows.Clear();
                // StationCentralDistrictIssue is wrapped as a Dictionary<string, object> value
                // collection and every value is cast to NetworkInfo; a value of another type
                // throws InvalidCastException, which the catch below turns into a null result.
                List<NetworkInfo> listCaChe = new Dictionary<string, object>.ValueCollection(ConcentratAreaCache.StationCentralDistrictIssue).Cast<NetworkInfo>().ToList();
                foreach (var item in listCaChe)
                {

                    DataRow row = dtNetworkInfo.NewRow();
                    row["Code"] = item.Code;
                    row["Name"] = item.Name;
                    row["Type"] = item.Type;
                    dtNetworkInfo.Rows.Add(row);
                }
                // Single quotes are doubled to escape them inside the DataTable filter, and a null
                // StationId is matched as an empty string; for example StationId A'B gives the
                // filter Code = 'A''B'.
                var dt = dtNetworkInfo.Select("Code = '" + (AuthManager.AuthUserInfo.StationId ?? string.Empty).Replace("'", "''") + "' ");
                if (dt.Count() <= 0)
                {
                    // When the user's station is not among the cached entries, it is appended with
                    // the fixed type ConcentratArea so the current station can still be chosen.
                    DataRow row = dtNetworkInfo.NewRow();
                    row["Code"] = AuthManager.AuthUserInfo.StationId;
                    row["Name"] = AuthManager.AuthUserInfo.StationName;
                    row["Type"] = "ConcentratArea";
                    dtNetworkInfo.Rows.Add(row);
                }
                if (dtNetworkInfo != null)
                {
                    DataView dv = new DataView(dtNetworkInfo);
                    if (dv.Count > 0)
                    {
                        // ToTable builds a new DataTable, so the returned rows are not cleared
                        // when the next call refills the shared table.
                        return dv.ToTable();
                    }
                }
                return null;
            }
            catch (Exception ex)
            {
                // Errors are only logged; callers get null and must handle it.
                NORRAREL.Framework.Core.Logger.Write("FindConcentAreaStation错误" + ex.Message);
                return null;
            }

        }

        /// <summary>
        /// 获取集散区 除去部门
        /// </summary>
        /// <returns></returns>
        public static DataTable FindConcentAreaStationExceptDepartment()
        {
            try
            {
                InitDataTable();
                dtNetworkInfo.Rows.Clear();
                List<NetworkInfo> listCaChe = new Dictionary<string, object>.ValueCollection(ConcentratAreaCache.StationCentralDistrictIssue).Cast<NetworkInfo>().ToList();
                foreach (var item in listCaChe)
                {
                    // This is a substring test on the combined text, so any Type contained in it,
                    // such as DEPARTMENT or SUB_DEPARTMENT, is skipped; a null Type throws and
                    // leads to a null result.
                    if (!"DEPARTMENT|SUB_DEPARTMENT".Contains(item.Type))
                    {
                        // Only all-digit codes are kept: 1001 passes, while A01 or 10-1 does not.
                        if (Regex.IsMatch(item.Code, "^[0-9]\\d*$"))
                        {

                            DataRow row = dtNetworkInfo.NewRow();
                            row["Code"] = item.Code;
                            row["Name"] = item.Name;
                            row["Type"] = item.Type;
                            dtNetworkInfo.Rows.Add(row);
                        }
                    }
                }
                var dt = dtNetworkInfo.Select("Code = '" + (AuthManager.AuthUserInfo.StationId ?? string.Empty).Replace("'", "''") + "' ");
                if (dt.Count() <= 0)
                {
                    // The fallback station row follows the same all-digit rule; a null StationId
                    // makes Regex.IsMatch throw, so the method logs and returns null.
                    if (Regex.IsMatch(AuthManager.AuthUserInfo.StationId, "^[0-9]\\d*$"))
                    {
                        DataRow row = dtNetworkInfo.NewRow();
                        row["Code"] = AuthManager.AuthUserInfo.StationId;
                        row["Name"] = AuthManager.AuthUserInfo.StationName;
                        row["Type"] = "ConcentratArea";
                        dtNetworkInfo.Rows.Add(row);
                    }
                }
                if (dtNetworkInfo != null)
                {
                    DataView dv = new DataView(dtNetworkInfo);
                    if (dv.Count > 0)
                    {
                        return dv.ToTable();
                    }
                }
                return null;
            }
            catch (Exception ex)
            {
                NORRAREL.Framework.Core.Logger.Write("FindConcentAreaStation错误" + ex.Message);
                return null;
            }

        }

    }
}
