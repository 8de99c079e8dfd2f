/*
 * Builds SQL text in Oracle syntax (TO_DATE with HH24) over t_EXP_WAYBILL_CHECK and related
 * tables, and passes each statement to one shared data-access object that returns lists of
 * TExpWaybillCheck. Waybill-number lists become a quoted, comma-separated IN list. Criteria
 * strings are embedded as quoted literals after Escape doubles their single quotes. Start and end
 * dates are widened to whole days. GetSummary and GetDetail choose their filters from a type code
 * and, for some types, the criteria's OpType; a negative status leaves out the handling-status
 * filter in every query. GetExpWaybillMatchingName then fills display names from a cache into rows
 * that have already been fetched.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using Midero.Entity;
using Midero.Dal;

namespace Midero.BLL
{
    /// <summary>
    /// Holds no instance state, since every method builds its statement only from its arguments, so
    /// any instance behaves the same as any other.
    /// </summary>
    public class TExpWaybillCheckBll
    {
        /// <summary>
        /// Static and readonly, so it is created once when the type initialises and is shared by
        /// every instance and every call, including concurrent ones.
        /// </summary>
        static readonly TExpWaybillCheckDao dao = new TExpWaybillCheckDao();

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private static string Escape(string value)
        {
            // Doubling each quote keeps the value inside its SQL literal: AB'C becomes AB''C,
            // which the database reads back as AB'C. Null passes through as null, and
            // string.Format prints a null argument as nothing, so a null waybill number becomes
            // the literal ''.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Returns the number's text unchanged, with no quotes added.
        /// </summary>
        private static string Escape(int value)
        {
            return value.ToString();
        }

        /// <summary>
        /// 快递日结查询-主表数据
        /// </summary>
        /// <param name="critertion"></param>
        /// <returns></returns>
        public List<TExpWaybillCheck> FindExpWaybillCheckList(TExpWaybillCheckCritertion critertion, out string message)
        {
            // The out parameter has to be assigned before the call, and the dao then overwrites
            // it, so the caller sees whatever message the dao reports.
            message = string.Empty;
            return dao.FindExpWaybillCheckList(critertion, out message);
        }

        /// <summary>
        /// 根据运单号集合查询快递日结联合三张表。
        /// </summary>
        /// <returns></returns>
        public List<TExpWaybillCheck> FindExpWaybillCheck(IList<string> wayBillNos, TExpWaybillCheckCritertion critertion)
        {
            // This guard matters: with no items, the builder below stays empty and Remove(Length -
            // 1, 1) would be called with index -1 and throw. An empty list instead gives an empty
            // result without running any query.
            if (wayBillNos == null || wayBillNos.Count == 0)
            {
                return new List<TExpWaybillCheck>();
            }
            StringBuilder npcpwsbuilder = new StringBuilder();
            string sql;
            foreach (string w in wayBillNos)
            {
                // Each number is escaped, wrapped in quotes and followed by a comma. For example,
                // A1 and B'2 produce 'A1','B''2', with a trailing comma.
                npcpwsbuilder.Append(string.Format("'{0}',", Escape(w)));
            }
            // Drops that trailing comma so the text is a valid IN list, for example 'A1','B''2'.
            npcpwsbuilder.Remove(npcpwsbuilder.Length - 1, 1);
            // The same IN list is inserted three times, once per table. The two delivery and
            // receive tables expose their out-time or in-time column under the alias OP_TIME, so
            // all three branches share one column and the outer WHERE ({1}) can filter on OP_TIME.
            // The start date is cut to 00:00:00 and the end date is pushed to 23:59:59, so both
            // end days count in full: a StartTime at 14:30 becomes that day at 00:00:00. UNION and
            // DISTINCT collapse repeated (waybill, time) pairs, and ORDER BY 1 sorts by
            // WAYBILL_NO. DateTime.Parse on the ToString text throws if the criterion's text does
            // not parse as a date.
            sql = string.Format("{0} WHERE {1} BETWEEN TO_DATE('{2}','yyyy-MM-dd HH24:mi:ss') AND TO_DATE('{3}','yyyy-MM-dd HH24:mi:ss') ORDER BY 1", "SELECT DISTINCT WAYBILL_NO,OP_TIME FROM (SELECT  WAYBILL_NO,OP_TIME FROM "
                + "t_EXP_WAYBILL_CHECK WHERE WAYBILL_NO IN ("
                + npcpwsbuilder
                + ") UNION SELECT WAYBILL_NO,OP_ORG_OUT_TIME AS OP_TIME FROM t_EXP_WAYBILL_LHDELIVERY WHERE WAYBILL_NO IN ("
                + npcpwsbuilder
                + ") UNION SELECT WAYBILL_NO,OP_ORG_IN_TIME AS OP_TIME FROM T_EXP_WAYBILL_LHRECEIVE WHERE WAYBILL_NO IN ("
                + npcpwsbuilder
                + ")) ", "OP_TIME"
                , DateTime.Parse(critertion.StartTime.ToString()).ToString("yyyy-MM-dd 00:00:00")
                , DateTime.Parse(critertion.EndTime.ToString()).ToString("yyyy-MM-dd 23:59:59"));
            // Only WAYBILL_NO and OP_TIME are selected, so those are the only columns the dao can
            // fill.
            return dao.FindExpWaybillCheck(sql);
        }

        /// <summary>
        /// 将代码转成公司路单表的名称
        /// </summary>
        /// <param name="detailses"></param>
        /// <returns></returns>
        public List<TExpWaybillCheck> GetExpWaybillMatchingName(List<TExpWaybillCheck> detailses)
        {
            // A null input returns null rather than an empty list.
            if (detailses == null)
            {
                return null;
            }
            List<TExpWaybillCheck> result = new List<TExpWaybillCheck>();
            // Each row is changed in place and the same object is added to result, so result and
            // the input list hold the same references.
            foreach (TExpWaybillCheck details in detailses)
            {
                try
                {
                    if (!string.IsNullOrEmpty(details.Des_org_code))
                    {
                        // Rows with no destination code keep whatever DesOrgName they already had.
                        // The ?. operator sets the name to null when the cache lookup returns
                        // null.
                        details.DesOrgName = Cache.CacheEntity.GetName<LhStationInfo>(details.Des_org_code, Cache.CacheType.B_ORGALL)?.name;
                    }
                    if (!string.IsNullOrEmpty(details.Effective_type_code))
                    {
                        // Same lookup pattern for the effective type, but against the
                        // M_EFFECTIVE_TYPE cache.
                        details.EffectiveTypeName = Cache.CacheEntity.GetName<TMdmEffectiveType>(details.Effective_type_code, Cache.CacheType.M_EFFECTIVE_TYPE)?.name;
                    }
                    result.Add(details);
                }
                catch (Exception)
                {
                    // On any exception, the whole original list is returned. Rows handled before
                    // the failure already carry their names because they were changed in place;
                    // the failing row and the rows after it keep their old values.
                    return detailses;
                }
            }
            // When no exception occurs, result holds the same rows in the same order as the input.
            return result;
        }



        /// <summary>
        /// 根据运单号集合查询运单
        /// </summary>
        /// <param name="wayBillNos"></param>
        ///<param name="type">type=2，不查询正常包裹；其它值则正常查询</param>
        ///<param name="status">status大于等于0则按该处理状态查询，为负数则不按处理状态过滤</param>
        /// <returns></returns>
        public List<TExpWaybillCheck> GetExpWaybill(IList<string> wayBillNos, int type, int status)
        {
            // {0} stays in the builder while the other filters are appended, and string.Format
            // fills it in at the end. Any literal brace added to this text would therefore have to
            // be doubled, or Format would throw.
            StringBuilder sql = new StringBuilder("SELECT DISTINCT WAYBILL_NO,OP_TIME FROM t_EXP_WAYBILL_CHECK WHERE WAYBILL_NO IN ({0})");

            // With type 2, only rows whose PROBLEM_REASON is not '0' are kept; every other type
            // adds no reason filter.
            if (type == 2)
            {
                sql.Append(" AND PROBLEM_REASON != '0' ");
            }
            else
            {
                sql.Append("");
            }
            // A status of 0 or more is written straight into the subquery, so status 1 gives WHERE
            // STATUS = 1. A negative status adds nothing.
            if (status >= 0)
            {
                string where = string.Format(" AND HANDLE_STATUS_CODE IN (SELECT CODE FROM M_EXPRESS_DEAL_STATUS WHERE STATUS = {0})", status);
                sql.Append(where);
            }
            // This check runs after the filter text is built but before Remove, which would throw
            // on an empty builder.
            if (wayBillNos == null || wayBillNos.Count == 0)
            {
                return new List<TExpWaybillCheck>();
            }
            StringBuilder sb = new StringBuilder();
            foreach (string w in wayBillNos)
            {
                // Builds the same quoted, escaped, comma-separated list as in FindExpWaybillCheck.
                sb.Append(string.Format("'{0}',", Escape(w)));
            }
            sb.Remove(sb.Length - 1, 1);
            // The StringBuilder argument is turned into text here, replacing {0} with the list,
            // for example IN ('A1','B2').
            var help = string.Format(sql.ToString(), sb);
            return dao.FindExpWaybillCheck(help);
        }

        /// <summary>
        /// 按七个条件查询汇总
        /// </summary>
        /// <param name="critertion"></param>
        /// <param name="type"></param>
        /// <returns></returns>
        public List<TExpWaybillCheck> GetSummary(TExpWaybillCheckCritertion critertion, string type, int status)
        {
            // Each recognised type code or OpType replaces this empty text with a full statement.
            string sql = "";
            // Type 1 gives one summary row per waybill for the operating organisation in
            // AuxOpCode, with optional filters on salesman (SUM_UP_NAME) and customer
            // (CUSTOMER_CODE).
            if (type == "1")
            {
                // MIN(OP_TIME) gives the earliest operation per waybill. The MIN of user code,
                // user name and SUM_UP_NAME each pick the smallest value independently, so they
                // may come from different rows. POST_MONTHLY adds POST_FEE and MONTHLY_FEE per
                // row, and OTH_FEE adds six fee columns per row. In SQL, a row where any one of
                // those columns is NULL makes that addition NULL, and SUM then skips it.
                sql = @" SELECT t.WAYBILL_NO,MIN(t.OP_TIME) AS OP_TIME,SUM(t.CHARGE_FEE) AS CHARGE_FEE,"
                    + "SUM(t.MONTHLY_FEE) AS MONTHLY_FEE,SUM(t.GROUND_RELATE_FEE) AS GROUND_RELATE_FEE,"
                    + "SUM(t.RETURN_FEE) AS RETURN_FEE,SUM(t.DECLARED_FEE) AS DECLARED_FEE,SUM(t.POST_FEE) AS POST_FEE,"
                    + "SUM(t.POST_FEE+t.MONTHLY_FEE) AS POST_MONTHLY,SUM(t.PACKING_FEE) AS PACKING_FEE,SUM(t.RECEIPT_FEE) AS RECEIPT_FEE,"
                    + "SUM(t.RECEIVABLE_AMOUNT) AS RECEIVABLE_AMOUNT,SUM(t.WH_FEE) AS WH_FEE,"
                    + "SUM(t.RTN_WH_FEE) AS RTN_WH_FEE,SUM(t.BCK_FEE+t.RECEIPT_FEE+t.PACK_FEE+t.ASU_FEE+t.CSD_FEE+t.RTN_FEE) AS OTH_FEE,"
                    + "SUM(t.PAYABLE_AMOUNT) AS PAYABLE_AMOUNT,SUM(t.DEBIT_FEE) AS DEBIT_FEE,MIN(t.OP_USER_CODE) AS OP_USER_CODE,"
                    + "MIN(t.OP_USER_NAME) AS OP_USER_NAME,MIN(t.SUM_UP_NAME) AS SUM_UP_NAME,SUM(t.MATERIAL_FEE) AS MATERIAL_FEE FROM t_EXP_WAYBILL_CHECK t WHERE t.OP_ORG_CODE = '"
                    + Escape(critertion.AuxOpCode) + "' AND t.OP_TIME BETWEEN TO_DATE('" + DateTime.Parse(critertion.StartTime.ToString()).ToString("yyyy-MM-dd 00:00:00")
                    + "','yyyy-MM-dd HH24:mi:ss') AND TO_DATE('" + DateTime.Parse(critertion.EndTime.ToString()).ToString("yyyy-MM-dd 23:59:59")
                    + "','yyyy-MM-dd HH24:mi:ss') ";
                // Empty or null criteria strings add no filter, so leaving them blank widens the
                // result.
                if (!string.IsNullOrEmpty(critertion.Salesman))
                {
                    sql = sql + " AND t.SUM_UP_NAME = '" + Escape(critertion.Salesman) + "'";
                }
                if (!string.IsNullOrEmpty(critertion.Custom))
                {
                    sql = sql + " AND t.CUSTOMER_CODE = '" + Escape(critertion.Custom) + "'";
                }
                if (status >= 0)
                {
                    // status is an int, so it is written without quotes or escaping.
                    sql = sql + " AND t.HANDLE_STATUS_CODE IN (SELECT CODE FROM M_EXPRESS_DEAL_STATUS WHERE STATUS = " + status + ")";
                }
                // GROUP BY WAYBILL_NO must come after every WHERE filter, and ORDER BY 1 sorts the
                // result by waybill number.
                sql = sql + " GROUP BY t.WAYBILL_NO ORDER BY 1";
            }
            else if (type == "2")
            {
                // Type 2 builds the same aggregate as type 1, but the extra filters depend on
                // OpType. IN and UNLOAD filter only on NEXT_STATION.
                if (critertion.OpType == "IN")
                {
                    sql = @" SELECT t.WAYBILL_NO,MIN(t.OP_TIME) AS OP_TIME,SUM(t.CHARGE_FEE) AS CHARGE_FEE,"
                    + "SUM(t.MONTHLY_FEE) AS MONTHLY_FEE,SUM(t.GROUND_RELATE_FEE) AS GROUND_RELATE_FEE,"
                    + "SUM(t.RETURN_FEE) AS RETURN_FEE,SUM(t.DECLARED_FEE) AS DECLARED_FEE,SUM(t.POST_FEE) AS POST_FEE,"
                    + "SUM(t.POST_FEE+t.MONTHLY_FEE) AS POST_MONTHLY,SUM(t.PACKING_FEE) AS PACKING_FEE,SUM(t.RECEIPT_FEE) AS RECEIPT_FEE,"
                    + "SUM(t.RECEIVABLE_AMOUNT) AS RECEIVABLE_AMOUNT,SUM(t.WH_FEE) AS WH_FEE,"
                    + "SUM(t.RTN_WH_FEE) AS RTN_WH_FEE,SUM(t.BCK_FEE+t.RECEIPT_FEE+t.PACK_FEE+t.ASU_FEE+t.CSD_FEE+t.RTN_FEE) AS OTH_FEE,"
                    + "SUM(t.PAYABLE_AMOUNT) AS PAYABLE_AMOUNT,SUM(t.DEBIT_FEE) AS DEBIT_FEE,MIN(t.OP_USER_CODE) AS OP_USER_CODE,"
                    + "MIN(t.OP_USER_NAME) AS OP_USER_NAME,MIN(t.SUM_UP_NAME) AS SUM_UP_NAME,SUM(t.MATERIAL_FEE) AS MATERIAL_FEE FROM t_EXP_WAYBILL_CHECK t WHERE t.OP_ORG_CODE = '"
                    + Escape(critertion.AuxOpCode) + "' AND t.OP_TIME BETWEEN TO_DATE('" + DateTime.Parse(critertion.StartTime.ToString()).ToString("yyyy-MM-dd 00:00:00")
                    + "','yyyy-MM-dd HH24:mi:ss') AND TO_DATE('" + DateTime.Parse(critertion.EndTime.ToString()).ToString("yyyy-MM-dd 23:59:59") + "','yyyy-MM-dd HH24:mi:ss')";
                    if (!string.IsNullOrEmpty(critertion.NextStation))
                    {
                        sql = sql + " AND t.NEXT_STATION = '" + Escape(critertion.NextStation) + "'";
                    }
                    if (status >= 0)
                    {
                        sql = sql + " AND t.HANDLE_STATUS_CODE IN (SELECT CODE FROM M_EXPRESS_DEAL_STATUS WHERE STATUS = " + status + ")";
                    }
                    sql = sql + " GROUP BY t.WAYBILL_NO ORDER BY 1";
                }
                else if (critertion.OpType == "OUT")
                {
                    // OUT and STORAGE also accept PreviousStation, which is compared with the
                    // DES_ORG_CODE column.
                    sql = @" SELECT t.WAYBILL_NO,MIN(t.OP_TIME) AS OP_TIME,SUM(t.CHARGE_FEE) AS CHARGE_FEE,"
                    + "SUM(t.MONTHLY_FEE) AS MONTHLY_FEE,SUM(t.GROUND_RELATE_FEE) AS GROUND_RELATE_FEE,"
                    + "SUM(t.RETURN_FEE) AS RETURN_FEE,SUM(t.DECLARED_FEE) AS DECLARED_FEE,SUM(t.POST_FEE) AS POST_FEE,"
                    + "SUM(t.POST_FEE+t.MONTHLY_FEE) AS POST_MONTHLY,SUM(t.PACKING_FEE) AS PACKING_FEE,SUM(t.RECEIPT_FEE) AS RECEIPT_FEE,"
                    + "SUM(t.RECEIVABLE_AMOUNT) AS RECEIVABLE_AMOUNT,SUM(t.WH_FEE) AS WH_FEE,"
                    + "SUM(t.RTN_WH_FEE) AS RTN_WH_FEE,SUM(t.BCK_FEE+t.RECEIPT_FEE+t.PACK_FEE+t.ASU_FEE+t.CSD_FEE+t.RTN_FEE) AS OTH_FEE,"
                    + "SUM(t.PAYABLE_AMOUNT) AS PAYABLE_AMOUNT,SUM(t.DEBIT_FEE) AS DEBIT_FEE,MIN(t.OP_USER_CODE) AS OP_USER_CODE,"
                    + "MIN(t.OP_USER_NAME) AS OP_USER_NAME,MIN(t.SUM_UP_NAME) AS SUM_UP_NAME,SUM(t.MATERIAL_FEE) AS MATERIAL_FEE FROM t_EXP_WAYBILL_CHECK t WHERE t.OP_ORG_CODE = '"
                    + Escape(critertion.AuxOpCode) + "' AND t.OP_TIME BETWEEN TO_DATE('" + DateTime.Parse(critertion.StartTime.ToString()).ToString("yyyy-MM-dd 00:00:00")
                    + "','yyyy-MM-dd HH24:mi:ss') AND TO_DATE('" + DateTime.Parse(critertion.EndTime.ToString()).ToString("yyyy-MM-dd 23:59:59") + "','yyyy-MM-dd HH24:mi:ss')";
                    if (!string.IsNullOrEmpty(critertion.PreviousStation))
                    {
                        sql = sql + " AND t.DES_ORG_CODE = '" + Escape(critertion.PreviousStation) + "'";
                    }
                    if (!string.IsNullOrEmpty(critertion.NextStation))
                    {
                        sql = sql + " AND t.NEXT_STATION = '" + Escape(critertion.NextStation) + "'";
                    }
                    if (status >= 0)
                    {
                        sql = sql + " AND t.HANDLE_STATUS_CODE IN (SELECT CODE FROM M_EXPRESS_DEAL_STATUS WHERE STATUS = " + status + ")";
                    }
                    sql = sql + " GROUP BY t.WAYBILL_NO ORDER BY 1";
                }
                else if (critertion.OpType == "UNLOAD")
                {
                    // Same filters as the IN branch.
                    sql = @" SELECT t.WAYBILL_NO,MIN(t.OP_TIME) AS OP_TIME,SUM(t.CHARGE_FEE) AS CHARGE_FEE,"
                    + "SUM(t.MONTHLY_FEE) AS MONTHLY_FEE,SUM(t.GROUND_RELATE_FEE) AS GROUND_RELATE_FEE,"
                    + "SUM(t.RETURN_FEE) AS RETURN_FEE,SUM(t.DECLARED_FEE) AS DECLARED_FEE,SUM(t.POST_FEE) AS POST_FEE,"
                    + "SUM(t.POST_FEE+t.MONTHLY_FEE) AS POST_MONTHLY,SUM(t.PACKING_FEE) AS PACKING_FEE,SUM(t.RECEIPT_FEE) AS RECEIPT_FEE,"
                    + "SUM(t.RECEIVABLE_AMOUNT) AS RECEIVABLE_AMOUNT,SUM(t.WH_FEE) AS WH_FEE,"
                    + "SUM(t.RTN_WH_FEE) AS RTN_WH_FEE,SUM(t.BCK_FEE+t.RECEIPT_FEE+t.PACK_FEE+t.ASU_FEE+t.CSD_FEE+t.RTN_FEE) AS OTH_FEE,"
                    + "SUM(t.PAYABLE_AMOUNT) AS PAYABLE_AMOUNT,SUM(t.DEBIT_FEE) AS DEBIT_FEE,MIN(t.OP_USER_CODE) AS OP_USER_CODE,"
                    + "MIN(t.OP_USER_NAME) AS OP_USER_NAME,MIN(t.SUM_UP_NAME) AS SUM_UP_NAME,SUM(t.MATERIAL_FEE) AS MATERIAL_FEE FROM t_EXP_WAYBILL_CHECK t WHERE t.OP_ORG_CODE = '"
                    + Escape(critertion.AuxOpCode) + "' AND t.OP_TIME BETWEEN TO_DATE('" + DateTime.Parse(critertion.StartTime.ToString()).ToString("yyyy-MM-dd 00:00:00") +
                     "','yyyy-MM-dd HH24:mi:ss') AND TO_DATE('" + DateTime.Parse(critertion.EndTime.ToString()).ToString("yyyy-MM-dd 23:59:59") + "','yyyy-MM-dd HH24:mi:ss')";
                    if (!string.IsNullOrEmpty(critertion.NextStation))
                    {
                        sql = sql + " AND t.NEXT_STATION = '" + Escape(critertion.NextStation) + "'";
                    }
                    if (status >= 0)
                    {
                        sql = sql + " AND t.HANDLE_STATUS_CODE IN (SELECT CODE FROM M_EXPRESS_DEAL_STATUS WHERE STATUS = " + status + ")";
                    }
                    sql = sql + " GROUP BY t.WAYBILL_NO ORDER BY 1";
                }
                else if (critertion.OpType == "STORAGE")
                {
                    // Same filters as the OUT branch.
                    sql = @" SELECT t.WAYBILL_NO,MIN(t.OP_TIME) AS OP_TIME,SUM(t.CHARGE_FEE) AS CHARGE_FEE,"
                    + "SUM(t.MONTHLY_FEE) AS MONTHLY_FEE,SUM(t.GROUND_RELATE_FEE) AS GROUND_RELATE_FEE,"
                    + "SUM(t.RETURN_FEE) AS RETURN_FEE,SUM(t.DECLARED_FEE) AS DECLARED_FEE,SUM(t.POST_FEE) AS POST_FEE,"
                    + "SUM(t.POST_FEE+t.MONTHLY_FEE) AS POST_MONTHLY,SUM(t.PACKING_FEE) AS PACKING_FEE,SUM(t.RECEIPT_FEE) AS RECEIPT_FEE,"
                    + "SUM(t.RECEIVABLE_AMOUNT) AS RECEIVABLE_AMOUNT,SUM(t.WH_FEE) AS WH_FEE,"
                    + "SUM(t.RTN_WH_FEE) AS RTN_WH_FEE,SUM(t.BCK_FEE+t.RECEIPT_FEE+t.PACK_FEE+t.ASU_FEE+t.CSD_FEE+t.RTN_FEE) AS OTH_FEE,"
                    + "SUM(t.PAYABLE_AMOUNT) AS PAYABLE_AMOUNT,SUM(t.DEBIT_FEE) AS DEBIT_FEE,MIN(t.OP_USER_CODE) AS OP_USER_CODE,"
                    + "MIN(t.OP_USER_NAME) AS OP_USER_NAME,MIN(t.SUM_UP_NAME) AS SUM_UP_NAME,SUM(t.MATERIAL_FEE) AS MATERIAL_FEE FROM t_EXP_WAYBILL_CHECK t WHERE t.OP_ORG_CODE = '"
                    + Escape(critertion.AuxOpCode) + "' AND t.OP_TIME BETWEEN TO_DATE('" + DateTime.Parse(critertion.StartTime.ToString()).ToString("yyyy-MM-dd 00:00:00") +
                    "','yyyy-MM-dd HH24:mi:ss') AND TO_DATE('" + DateTime.Parse(critertion.EndTime.ToString()).ToString("yyyy-MM-dd 23:59:59")
                    + "','yyyy-MM-dd HH24:mi:ss')";
                    if (!string.IsNullOrEmpty(critertion.PreviousStation))
                    {
                        sql = sql + " AND t.DES_ORG_CODE = '" + Escape(critertion.PreviousStation) + "'";
                    }
                    if (!string.IsNullOrEmpty(critertion.NextStation))
                    {
                        sql = sql + " AND t.NEXT_STATION = '" + Escape(critertion.NextStation) + "'";
                    }
                    if (status >= 0)
                    {
                        sql = sql + " AND t.HANDLE_STATUS_CODE IN (SELECT CODE FROM M_EXPRESS_DEAL_STATUS WHERE STATUS = " + status + ")";
                    }
                    sql = sql + " GROUP BY t.WAYBILL_NO ORDER BY 1";
                }
            }
            else if (type == "3")
            {
                if (critertion.OpType == "IN")
                {
                    // Type 3 lists the station's check rows themselves, not grouped per waybill.
                    sql = " SELECT t.* FROM t_EXP_WAYBILL_CHECK t WHERE t.OP_ORG_CODE = '" + Escape(critertion.AuxOpCode) + "'";
                    if (!string.IsNullOrEmpty(critertion.NextStation))
                    {
                        sql = sql + " AND t.NEXT_STATION = '" + Escape(critertion.NextStation) + "'";
                    }
                    // When a bar code is given, it replaces the date range, so rows from any date
                    // with that BAR_CODE_SIGN are returned. Without a bar code, the whole-day
                    // range applies.
                    if (!string.IsNullOrEmpty(critertion.BarCode))
                    {
                        sql = sql + " AND t.BAR_CODE_SIGN = '" + Escape(critertion.BarCode) + "'";
                    }
                    else
                    {
                        sql = sql + " AND t.OP_TIME BETWEEN TO_DATE('" + DateTime.Parse(critertion.StartTime.ToString()).ToString("yyyy-MM-dd 00:00:00") +
                            "','yyyy-MM-dd HH24:mi:ss') AND TO_DATE('" + DateTime.Parse(critertion.EndTime.ToString()).ToString("yyyy-MM-dd 23:59:59") + "','yyyy-MM-dd HH24:mi:ss')";
                    }
                    if (status >= 0)
                    {
                        sql = sql + " AND t.HANDLE_STATUS_CODE IN (SELECT CODE FROM M_EXPRESS_DEAL_STATUS WHERE STATUS = " + status + ")";
                    }
                }
                else if (critertion.OpType == "OUT")
                {
                    sql = " SELECT t.* FROM t_EXP_WAYBILL_CHECK t WHERE t.OP_ORG_CODE = '" + Escape(critertion.AuxOpCode) + "'";
                    if (!string.IsNullOrEmpty(critertion.PreviousStation))
                    {
                        sql = sql + " AND t.DES_ORG_CODE = '" + Escape(critertion.PreviousStation) + "'";
                    }
                    if (!string.IsNullOrEmpty(critertion.NextStation))
                    {
                        sql = sql + " AND t.NEXT_STATION = '" + Escape(critertion.NextStation) + "'";
                    }
                    if (!string.IsNullOrEmpty(critertion.BarCode))
                    {
                        sql = sql + " AND t.BAR_CODE_SIGN = '" + Escape(critertion.BarCode) + "'";
                    }
                    else
                    {
                        sql = sql + " AND t.OP_TIME BETWEEN TO_DATE('" + DateTime.Parse(critertion.StartTime.ToString()).ToString("yyyy-MM-dd 00:00:00") +
                            "','yyyy-MM-dd HH24:mi:ss') AND TO_DATE('" + DateTime.Parse(critertion.EndTime.ToString()).ToString("yyyy-MM-dd 23:59:59") + "','yyyy-MM-dd HH24:mi:ss')";
                    }
                    if (status >= 0)
                    {
                        sql = sql + " AND t.HANDLE_STATUS_CODE IN (SELECT CODE FROM M_EXPRESS_DEAL_STATUS WHERE STATUS = " + status + ")";
                    }
                    // In type 3, only the OUT branch appends an ORDER BY; the other three branches
                    // return rows in whatever order the database produces.
                    sql = sql + " ORDER BY t.WAYBILL_NO";
                }
                else if (critertion.OpType == "UNLOAD")
                {
                    sql = " SELECT t.* FROM t_EXP_WAYBILL_CHECK t WHERE t.OP_ORG_CODE = '" + Escape(critertion.AuxOpCode) + "'";
                    if (!string.IsNullOrEmpty(critertion.NextStation))
                    {
                        sql = sql + " AND t.NEXT_STATION = '" + Escape(critertion.NextStation) + "'";
                    }
                    if (!string.IsNullOrEmpty(critertion.BarCode))
                    {
                        sql = sql + " AND t.BAR_CODE_SIGN = '" + Escape(critertion.BarCode) + "'";
                    }
                    else
                    {
                        sql = sql + " AND t.OP_TIME BETWEEN TO_DATE('" + DateTime.Parse(critertion.StartTime.ToString()).ToString("yyyy-MM-dd 00:00:00") +
                            "','yyyy-MM-dd HH24:mi:ss') AND TO_DATE('" + DateTime.Parse(critertion.EndTime.ToString()).ToString("yyyy-MM-dd 23:59:59") + "','yyyy-MM-dd HH24:mi:ss')";
                    }
                    if (status >= 0)
                    {
                        sql = sql + " AND t.HANDLE_STATUS_CODE IN (SELECT CODE FROM M_EXPRESS_DEAL_STATUS WHERE STATUS = " + status + ")";
                    }
                }
                else if (critertion.OpType == "STORAGE")
                {
                    sql = " SELECT t.* FROM t_EXP_WAYBILL_CHECK t WHERE t.OP_ORG_CODE = '" + Escape(critertion.AuxOpCode) + "'";
                    if (!string.IsNullOrEmpty(critertion.PreviousStation))
                    {
                        sql = sql + " AND t.DES_ORG_CODE = '" + Escape(critertion.PreviousStation) + "'";
                    }
                    if (!string.IsNullOrEmpty(critertion.NextStation))
                    {
                        sql = sql + " AND t.NEXT_STATION = '" + Escape(critertion.NextStation) + "'";
                    }
                    if (!string.IsNullOrEmpty(critertion.BarCode))
                    {
                        sql = sql + " AND t.BAR_CODE_SIGN = '" + Escape(critertion.BarCode) + "'";
                    }
                    else
                    {
                        sql = sql + " AND t.OP_TIME BETWEEN TO_DATE('" + DateTime.Parse(critertion.StartTime.ToString()).ToString("yyyy-MM-dd 00:00:00") +
                            "','yyyy-MM-dd HH24:mi:ss') AND TO_DATE('" + DateTime.Parse(critertion.EndTime.ToString()).ToString("yyyy-MM-dd 23:59:59") + "','yyyy-MM-dd HH24:mi:ss')";
                    }
                    if (status >= 0)
                    {
                        sql = sql + " AND t.HANDLE_STATUS_CODE IN (SELECT CODE FROM M_EXPRESS_DEAL_STATUS WHERE STATUS = " + status + ")";
                    }
                }
            }
            else if (type == "4")
            {
                // Type 4 builds the same per-waybill aggregate as type 1, filtered only by
                // salesman and status.
                sql = @" SELECT t.WAYBILL_NO,MIN(t.OP_TIME) AS OP_TIME,SUM(t.CHARGE_FEE) AS CHARGE_FEE,"
                    + "SUM(t.MONTHLY_FEE) AS MONTHLY_FEE,SUM(t.GROUND_RELATE_FEE) AS GROUND_RELATE_FEE,"
                    + "SUM(t.RETURN_FEE) AS RETURN_FEE,SUM(t.DECLARED_FEE) AS DECLARED_FEE,SUM(t.POST_FEE) AS POST_FEE,"
                    + "SUM(t.POST_FEE+t.MONTHLY_FEE) AS POST_MONTHLY,SUM(t.PACKING_FEE) AS PACKING_FEE,SUM(t.RECEIPT_FEE) AS RECEIPT_FEE,"
                    + "SUM(t.RECEIVABLE_AMOUNT) AS RECEIVABLE_AMOUNT,SUM(t.WH_FEE) AS WH_FEE,"
                    + "SUM(t.RTN_WH_FEE) AS RTN_WH_FEE,SUM(t.BCK_FEE+t.RECEIPT_FEE+t.PACK_FEE+t.ASU_FEE+t.CSD_FEE+t.RTN_FEE) AS OTH_FEE,"
                    + "SUM(t.PAYABLE_AMOUNT) AS PAYABLE_AMOUNT,SUM(t.DEBIT_FEE) AS DEBIT_FEE,MIN(t.OP_USER_CODE) AS OP_USER_CODE,"
                    + "MIN(t.OP_USER_NAME) AS OP_USER_NAME,MIN(t.SUM_UP_NAME) AS SUM_UP_NAME,SUM(t.MATERIAL_FEE) AS MATERIAL_FEE FROM t_EXP_WAYBILL_CHECK t WHERE t.OP_ORG_CODE = '"
                    + Escape(critertion.AuxOpCode) + "' AND t.OP_TIME BETWEEN TO_DATE('" + DateTime.Parse(critertion.StartTime.ToString()).ToString("yyyy-MM-dd 00:00:00")
                    + "','yyyy-MM-dd HH24:mi:ss') AND TO_DATE('" + DateTime.Parse(critertion.EndTime.ToString()).ToString("yyyy-MM-dd 23:59:59") + "','yyyy-MM-dd HH24:mi:ss')";
                if (!string.IsNullOrEmpty(critertion.Salesman))
                {
                    sql = sql + " AND t.SUM_UP_NAME = '" + Escape(critertion.Salesman) + "'";
                }
                if (status >= 0)
                {
                    sql = sql + " AND t.HANDLE_STATUS_CODE IN (SELECT CODE FROM M_EXPRESS_DEAL_STATUS WHERE STATUS = " + status + ")";
                }
                sql = sql + " GROUP BY t.WAYBILL_NO ORDER BY 1";
            }
            // Type 2 and type 3 run through the same dao method as the grouped summaries, even
            // though type 3 selects every column.
            return dao.ImplementSql(sql);
        }

        /// <summary>
        /// 按组合条件查询详细
        /// </summary>
        /// <param name="critertion"></param>
        /// <param name="type"></param>
        /// <returns></returns>
        public List<TExpWaybillCheck> GetDetail(TExpWaybillCheckCritertion critertion, string type, int status)
        {
            // The detail query always applies the whole-day date range and the AuxOpCode
            // organisation filter, whatever the type. The LEFT JOIN keeps check rows that have no
            // misc row, with problem_piece_num left null. A waybill with several misc rows appears
            // once for each matching row.
            string sql = @" SELECT t.WAYBILL_NO,t.SUM_UP_NAME,t.CUSTOMER_CODE,t.CUSTOMER_NAME,t.EFFECTIVE_TYPE_CODE,t.DES_ORG_CODE,t.OP_ORG_CODE,"
                    + "t.OP_ORG_NAME,t.PAY_WAY,t.WEIGHT,t.VOLUME,t.PARCEL_NUM,t.ARTICLE_NUM,t.PIECE_RATE,t.WEIGHT_RATE,"
                    + "t.CHARGE_FEE,t.INSURE_FEE,t.GROUND_RELATE_FEE,t.RETURN_FEE,t.DECLARED_FEE,t.POST_FEE,"
                    + "t.PACKING_FEE,t.RECEIPT_FEE,t.RECEIVABLE_AMOUNT,t.WAIT_PICK_FEE,t.WH_FEE,t.RTN_WH_FEE,t.WAIT_COLL_FEE,"
                    + "t.PARC_REDIRECT_FEE,t.ARTI_REDIRECT_FEE,t.CSD_FEE,t.ASU_FEE,t.PACK_FEE,t.BCK_FEE,t.RTN_FEE,"
                    + "t.MATERIAL_FEE,t.PAYABLE_AMOUNT,t.DEBIT_FEE,t.CONSIGNEE_ADDRESS,t.PAYABLE_TIME,t.CALC_RLTV_WEIGHT_CODE,"
                    + "t.OP_TIME,t.NEXT_STATION,t.BAR_CODE_SIGN,m.problem_piece_num,t.CONTRACT_NO,t.COLLECTION_AMOUNT FROM t_EXP_WAYBILL_CHECK t LEFT JOIN "
                    + "t_exp_waybill_misc m ON t.WAYBILL_NO = m.WAYBILL_NO WHERE t.OP_TIME BETWEEN TO_DATE('" + DateTime.Parse(critertion.StartTime.ToString()).ToString("yyyy-MM-dd 00:00:00")
                    + "','yyyy-MM-dd HH24:mi:ss') AND TO_DATE('" + DateTime.Parse(critertion.EndTime.ToString()).ToString("yyyy-MM-dd 23:59:59") + "','yyyy-MM-dd HH24:mi:ss')"
                    + " AND t.OP_ORG_CODE = '" + Escape(critertion.AuxOpCode) + "'";
            // Only types 1, 2 and 4 add filters; any other type code runs the base query
            // unchanged, with no status filter.
            if (type == "1")
            {
                if (!string.IsNullOrEmpty(critertion.Salesman))
                {
                    sql = sql + " AND t.SUM_UP_NAME = '" + Escape(critertion.Salesman) + "'";
                }
                if (!string.IsNullOrEmpty(critertion.Custom))
                {
                    sql = sql + " AND t.CUSTOMER_CODE = '" + Escape(critertion.Custom) + "'";
                }
                if (status >= 0)
                {
                    sql = sql + " AND t.HANDLE_STATUS_CODE IN (SELECT CODE FROM M_EXPRESS_DEAL_STATUS WHERE STATUS = " + status + ")";
                }
            }
            else if (type == "2")
            {
                // IN and UNLOAD filter only on NEXT_STATION. Any other OpType adds no station
                // filter.
                if (critertion.OpType == "IN" || critertion.OpType == "UNLOAD")
                {
                    if (!string.IsNullOrEmpty(critertion.NextStation))
                    {
                        sql = sql + " AND t.NEXT_STATION = '" + Escape(critertion.NextStation) + "'";
                    }
                }
                else if (critertion.OpType == "OUT" || critertion.OpType == "STORAGE")
                {
                    // OUT and STORAGE match PreviousStation against DES_ORG_CODE, as GetSummary
                    // does.
                    if (!string.IsNullOrEmpty(critertion.PreviousStation))
                    {
                        sql = sql + " AND t.DES_ORG_CODE = '" + Escape(critertion.PreviousStation) + "'";
                    }
                    if (!string.IsNullOrEmpty(critertion.NextStation))
                    {
                        sql = sql + " AND t.NEXT_STATION = '" + Escape(critertion.NextStation) + "'";
                    }
                }
                // Unlike type 3 in GetSummary, the bar code here is added to the date range rather
                // than replacing it.
                if (!string.IsNullOrEmpty(critertion.BarCode))
                {
                    sql = sql + " AND t.BAR_CODE_SIGN = '" + Escape(critertion.BarCode) + "'";
                }
                if (status >= 0)
                {
                    sql = sql + " AND t.HANDLE_STATUS_CODE IN (SELECT CODE FROM M_EXPRESS_DEAL_STATUS WHERE STATUS = " + status + ")";
                }

            }
            else if (type == "4")
            {
                if (!string.IsNullOrEmpty(critertion.Salesman))
                {
                    sql = sql + " AND t.SUM_UP_NAME = '" + Escape(critertion.Salesman) + "'";
                }
                if (status >= 0)
                {
                    sql = sql + " AND t.HANDLE_STATUS_CODE IN (SELECT CODE FROM M_EXPRESS_DEAL_STATUS WHERE STATUS = " + status + ")";
                }
            }
            // No ORDER BY is appended, so rows come back in database order.
            return dao.ImplementSql(sql);
        }

        /// <summary>
        /// 判断是否连接
        /// </summary>
        /// <param name="error"></param>
        /// <returns></returns>
        public bool IsConnect(out string error)
        {
            // A new LhSalesmanAccountDao is created on every call. The result and the error text
            // come entirely from its IsConnect.
            LhSalesmanAccountDao salesmanAccount = new LhSalesmanAccountDao();
            return salesmanAccount.IsConnect(out error);
        }
      
      
        /// <summary>
        /// 根据运单号集合查询所有分公司备注信息
        /// </summary>
        /// <returns></returns>
        public List<TExpWaybillCheck> Find310BranchCollection(IList<string> wayBillNos)
        {
            // Same empty-list guard as above; it prevents Remove(-1, 1) on an empty builder.
            if (wayBillNos == null || wayBillNos.Count == 0)
            {
                return new List<TExpWaybillCheck>();
            }
            StringBuilder npcpwsbuilder = new StringBuilder();
            foreach (string w in wayBillNos)
            {
                npcpwsbuilder.Append(string.Format("'{0}',", Escape(w)));
            }
            npcpwsbuilder.Remove(npcpwsbuilder.Length - 1, 1);
            // ROW_NUMBER ranks each waybill's rows by highest BRANCH_CODE first, then highest
            // SYS_NUM, and num = 1 keeps the top one. For example, rows (B,3), (B,5) and (A,9)
            // keep (B,5) if B sorts above A. The join back on branch code, branch object code and
            // SYS_NUM fetches that row's full columns. The ranking subquery reads the whole table,
            // while the waybill IN list filters only the outer rows. DISTINCT removes exact
            // duplicates, and the result is sorted newest OP_TIME first.
            var sql = string.Format("SELECT DISTINCT wayb.WAYBILL_NO,wayb.BRANCH_CODE,wayb.BRANCH_OBJ_CODE,wayb.PACKAGE_TYPE,wayb.PACKAGE_STATUS,wayb.SENDER_CODE,wayb.SENDER_NAME,wayb.RECEIVER_CODE,wayb.RECEIVER_NAME "
                + ",wayb.WEIGHT,wayb.PIECE_NUM,wayb.PAY_MODE_CODE,wayb.SND_CHARGE_AMOUNT,wayb.RCV_CHARGE_AMOUNT,wayb.COD_AMOUNT,wayb.CHARGE_TYPE_CODE,wayb.PACKAGE_RETURN_ALLOWED,wayb.AGE_CATEG"
                + ",wayb.DES_ATTR_CODE,wayb.OP_ORG_CODE,wayb.OP_EMP_NAME,wayb.OP_EMP_CODE,wayb.CREATE_ORG_CODE,wayb.CREATE_ORG_NAME,wayb.OP_TIME,wayb.BIG_SENDER_NAME,wayb.BIG_SENDER_CODE "
                + "FROM (select WAYBILL_NO,BRANCH_CODE then_branch_code, BRANCH_OBJ_CODE then_branch_obj_code, SYS_NUM then_sys_num,ROW_NUMBER() over (partition by WAYBILL_NO order by BRANCH_CODE desc,SYS_NUM desc) num from t_EXP_WAYBILL_CHECK) t "
                + "INNER JOIN t_EXP_WAYBILL_CHECK wayb ON wayb.WAYBILL_NO = t.WAYBILL_NO where t.num = 1 and wayb.BRANCH_CODE = t.then_branch_code and wayb.BRANCH_OBJ_CODE = t.then_branch_obj_code and wayb.SYS_NUM = t.then_sys_num AND  wayb.WAYBILL_NO IN ("
                + npcpwsbuilder + ") ORDER BY OP_TIME DESC");
            // The dao receives the finished SQL text and maps the selected columns.
            return dao.Find310BranchCollection(sql);
        }
    }
}
