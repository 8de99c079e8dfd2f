/*
 * Builds parameter lists for saving a waybill and runs read queries against the local CRM database
 * used by BillInputDao. Two private builders turn a WaybillInputInfo into named ParameterInfo
 * values: one sets isForeignFlag to "1", and the other sets it to "2" and adds receiver nation,
 * unify number and zip code. Each public query opens a connection from a DbFactory for
 * DataBaseName.CRM and converts its ParameterInfo list with
 * SqliteParamsHelper.ChangeDynamicParameters before running it. The page count and the page query
 * both call GetSelectParams for their filter, and FindPageInfo wraps that filter in
 * GetSelectParamsString to add ordering and a limit clause.
 */
using C5.Common;
using Dapper;
using Dapper.Data;
using System;
using System.Collections.Generic;
using System.Data;
using NORRAREL.Framework.Client.DataAccess;
using NORRAREL.Framework.Data.Model;
using NORRAREL.Framework.Data.SQLite.SQLiteDataHelper;

namespace C5.Exp.Client.BillInput
{
    public partial class BillInputDao
    {

        /// <summary>
        /// Fills the shared update parameters with every saved field of the waybill and marks the
        /// record with isForeignFlag "1". Parameter names carry no "@" prefix here, so they must
        /// match the placeholders of whatever update SQL consumes this list.
        /// </summary>
        private List<ParameterInfo> GetUpdateParams(WaybillInputInfo info)
        {
            // Starts from the base list that BillInputParamsHelper.GetUpdateParams returns, so any
            // parameters it already holds come first and the ones below are appended after them.
            var list = BillInputParamsHelper.GetUpdateParams();
            list.Add(new ParameterInfo("modifyTerminal", info.ModifyTerminal));
            list.Add(new ParameterInfo("wayBillNo", info.WaybillNo));
            list.Add(new ParameterInfo("effectiveTypeCode", info.EffectiveTypeCode));
            list.Add(new ParameterInfo("expressContentCode", info.ExpressContentCode));
            // The execute flag is always reset to "no" on update, whatever the record held before.
            list.Add(new ParameterInfo("excuteFlag", "no"));
            list.Add(new ParameterInfo("sourceOrgCode", info.SourceOrgCode));
            list.Add(new ParameterInfo("desOrgCode", info.DesOrgCode));
            list.Add(new ParameterInfo("goodsNumber", info.GoodsNumber));
            list.Add(new ParameterInfo("inputWeight", info.InputWeight));
            // Volume is the product of the three package sizes, rounded to three decimals by
            // formatting with "0.000" and parsing the text back. For example, 0.1 × 0.2 × 0.3
            // becomes "0.006" and then 0.006. The formatting and the parsing both use the current
            // culture, so the decimal separator they use matches.
            list.Add(new ParameterInfo("dimensionality", Convert.ToDouble((info.PkgLength * info.PkgWidth * info.PkgHeight).ToString("0.000"))));
            list.Add(new ParameterInfo("pkgLength", info.PkgLength));
            list.Add(new ParameterInfo("pkgWidth", info.PkgWidth));
            list.Add(new ParameterInfo("pkgHeight", info.PkgHeight));
            list.Add(new ParameterInfo("billType", info.BillType));
            list.Add(new ParameterInfo("payType", info.PayType));
            list.Add(new ParameterInfo("transAmt", info.TransAmt));
            list.Add(new ParameterInfo("toTransAmt", info.ToTransAmt));
            list.Add(new ParameterInfo("collectionAmt", info.CollectionAmt));
            list.Add(new ParameterInfo("serviceAmt", info.ServiceAmt));
            list.Add(new ParameterInfo("goodsValue", info.GoodsValue));
            list.Add(new ParameterInfo("sendTime", info.SendTime));
            list.Add(new ParameterInfo("goods", info.Goods));
            list.Add(new ParameterInfo("smsFlag", info.SmsFlag));
            list.Add(new ParameterInfo("ipAddress", info.IpAddress));
            list.Add(new ParameterInfo("deviceType", info.DeviceType));
            list.Add(new ParameterInfo("versionNo", info.VersionNo));

            list.Add(new ParameterInfo("senderMobilePhone", info.SenderMobilePhone));
            list.Add(new ParameterInfo("senderCustomerCode", info.SenderCustomerCode));
            list.Add(new ParameterInfo("senderCustomerName", info.SenderCustomerName));
            list.Add(new ParameterInfo("senderName", info.SenderName));
            list.Add(new ParameterInfo("senderTel", info.SenderTel));
            // Province, city and town are joined with hyphens, e.g. "P-C-T". A null part becomes
            // an empty string in the concatenation, so three null parts give "--".
            list.Add(new ParameterInfo("senderAddress", info.SenderProv + "-" + info.SenderCity + "-" + info.SenderTown));
            list.Add(new ParameterInfo("senderApp", info.SenderApp));

            list.Add(new ParameterInfo("receiverMobilePhone", info.ReceiverMobilePhone));
            list.Add(new ParameterInfo("receiverCustomerCode", info.ReceiverCustomerCode));
            list.Add(new ParameterInfo("receiverName", info.ReceiverName));
            list.Add(new ParameterInfo("receiverTel", info.ReceiverTel));
            list.Add(new ParameterInfo("receiverAddress", info.ReceiverProv + "-" + info.ReceiverCity + "-" + info.ReceiverTown));
            list.Add(new ParameterInfo("receiverApp", info.ReceiverApp));
            list.Add(new ParameterInfo("remark", info.Remark));
            list.Add(new ParameterInfo("takingEmpCode", info.TakingEmpCode));
            list.Add(new ParameterInfo("takingEmpName", info.TakingEmpName));
            list.Add(new ParameterInfo("isGisSuccess", info.IsGisSuccess));

            // This flag value is what separates these records from the ones built by
            // GetUpdateForeignParams, which writes "2".
            list.Add(new ParameterInfo("isForeignFlag", 1.ToString()));
            return list;
        }

        /// <summary>
        /// Builds the same parameters as GetUpdateParams, in the same order, with three receiver
        /// fields added and isForeignFlag set to "2". Any field added to one builder has to be
        /// added to the other by hand to keep the two in step.
        /// </summary>
        private List<ParameterInfo> GetUpdateForeignParams(WaybillInputInfo info)
        {
            var list = BillInputParamsHelper.GetUpdateParams();
            list.Add(new ParameterInfo("modifyTerminal", info.ModifyTerminal));
            list.Add(new ParameterInfo("wayBillNo", info.WaybillNo));
            list.Add(new ParameterInfo("effectiveTypeCode", info.EffectiveTypeCode));
            list.Add(new ParameterInfo("expressContentCode", info.ExpressContentCode));
            list.Add(new ParameterInfo("excuteFlag", "no"));
            list.Add(new ParameterInfo("sourceOrgCode", info.SourceOrgCode));
            list.Add(new ParameterInfo("desOrgCode", info.DesOrgCode));
            list.Add(new ParameterInfo("goodsNumber", info.GoodsNumber));
            list.Add(new ParameterInfo("inputWeight", info.InputWeight));
            list.Add(new ParameterInfo("dimensionality", Convert.ToDouble((info.PkgLength * info.PkgWidth * info.PkgHeight).ToString("0.000"))));
            list.Add(new ParameterInfo("pkgLength", info.PkgLength));
            list.Add(new ParameterInfo("pkgWidth", info.PkgWidth));
            list.Add(new ParameterInfo("pkgHeight", info.PkgHeight));
            list.Add(new ParameterInfo("billType", info.BillType));
            list.Add(new ParameterInfo("payType", info.PayType));
            list.Add(new ParameterInfo("transAmt", info.TransAmt));
            list.Add(new ParameterInfo("toTransAmt", info.ToTransAmt));
            list.Add(new ParameterInfo("collectionAmt", info.CollectionAmt));
            list.Add(new ParameterInfo("serviceAmt", info.ServiceAmt));
            list.Add(new ParameterInfo("goodsValue", info.GoodsValue));
            list.Add(new ParameterInfo("sendTime", info.SendTime));
            list.Add(new ParameterInfo("goods", info.Goods));
            list.Add(new ParameterInfo("smsFlag", info.SmsFlag));
            list.Add(new ParameterInfo("ipAddress", info.IpAddress));
            list.Add(new ParameterInfo("deviceType", info.DeviceType));
            list.Add(new ParameterInfo("versionNo", info.VersionNo));

            list.Add(new ParameterInfo("senderMobilePhone", info.SenderMobilePhone));
            list.Add(new ParameterInfo("senderCustomerCode", info.SenderCustomerCode));
            list.Add(new ParameterInfo("senderCustomerName", info.SenderCustomerName));
            list.Add(new ParameterInfo("senderName", info.SenderName));
            list.Add(new ParameterInfo("senderTel", info.SenderTel));
            list.Add(new ParameterInfo("senderAddress", info.SenderProv + "-" + info.SenderCity + "-" + info.SenderTown));
            list.Add(new ParameterInfo("senderApp", info.SenderApp));

            list.Add(new ParameterInfo("receiverMobilePhone", info.ReceiverMobilePhone));
            list.Add(new ParameterInfo("receiverCustomerCode", info.ReceiverCustomerCode));
            list.Add(new ParameterInfo("receiverName", info.ReceiverName));
            list.Add(new ParameterInfo("receiverTel", info.ReceiverTel));
            list.Add(new ParameterInfo("receiverAddress", info.ReceiverProv + "-" + info.ReceiverCity + "-" + info.ReceiverTown));
            list.Add(new ParameterInfo("receiverApp", info.ReceiverApp));
            list.Add(new ParameterInfo("remark", info.Remark));
            list.Add(new ParameterInfo("takingEmpCode", info.TakingEmpCode));
            list.Add(new ParameterInfo("takingEmpName", info.TakingEmpName));
            list.Add(new ParameterInfo("isGisSuccess", info.IsGisSuccess));

            // These three receiver fields appear only in this builder.
            list.Add(new ParameterInfo("receiverNation", info.ReceiverNation));
            list.Add(new ParameterInfo("customerUnifyNumber", info.CustomerUnifyNumber));
            list.Add(new ParameterInfo("receiverZipCode", info.ReceiverZipCode));
            list.Add(new ParameterInfo("isForeignFlag", 2.ToString()));
            return list;
        }

        /// <summary>
        /// 查询是否有需要上传的数据
        /// </summary>
        /// <returns></returns>
        public bool IsHaveNoUploadData()
        {
            // The connection comes from the CRM DbFactory, and the query runs against the
            // Waybill_No_Upload table.
            IDbConnection connection = new DbFactory(DataBaseName.CRM).CreateDbConnection();

            string sql = "select wayBillNo from Waybill_No_Upload where InputType = @inputType;";

            // The enum value is cast to int, so only rows stored with the numeric code of
            // InputType.InputExpress match.
            var list = new List<ParameterInfo> { new ParameterInfo("@inputType", (int)InputType.InputExpress) };

            // Fetches the whole matching wayBillNo column into a DataTable and returns true if it
            // holds at least one row.
            if (connection.ExecuteDataTable(sql, SqliteParamsHelper.ChangeDynamicParameters(list)).Rows.Count > 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 查询信息的条数
        /// </summary>
        /// <param name="pageCriterion"></param>
        /// <returns></returns>
        public int FindPageInfoCount(PageCriterion<BillInputCriterion> pageCriterion)
        {
            DbFactory dbFactory = new DbFactory(DataBaseName.CRM);
            IDbConnection connection = dbFactory.CreateDbConnection();
            // The placeholder becomes the FROM and WHERE of the page query: table Waybill filtered
            // by what GetSelectParams returns in stringWhere.
            string sql = @"SELECT COUNT(1)  { 查询SQL } ";

            string stringWhere;
            // GetSelectParams fills stringWhere and returns the values bound to it. FindPageInfo
            // calls it the same way, so the count and the page rows are filtered alike.
            List<ParameterInfo> list = GetSelectParams(pageCriterion.Criterion, out stringWhere);
            sql = sql.Replace("{ 查询SQL }", "FROM Waybill WHERE " + stringWhere);
            // COUNT(1) returns a single scalar, which Convert.ToInt32 turns into the int result.
            int count = Convert.ToInt32(connection.ExecuteScalar(sql, SqliteParamsHelper.ChangeDynamicParameters(list)));
            dbFactory.Release(connection);
            return count;
        }

        /// <summary>
        /// 获取形成的sql
        /// </summary>
        /// <param name="tableName">表</param>
        /// <param name="selectFiels">查询字段</param>
        /// <param name="stringOrder">排序</param>
        /// <param name="stringWhere">条件</param>
        /// <param name="pageIndex">页数</param>
        /// <param name="pageSize">行数</param>
        /// <param name="dbName">数据库</param>
        /// <returns></returns>
        public string GetSelectParamsString(string tableName, string selectFiels, string stringOrder, string stringWhere, int pageIndex, int pageSize, string dbName)
        {
            // With a null or empty condition no WHERE keyword is added, and the query covers the
            // whole table.
            if (!string.IsNullOrEmpty(stringWhere))
            {
                tableName = tableName + " WHERE " + stringWhere;
            }
            // The order text is inserted verbatim, so it must be a complete clause such as "order
            // by operationTime desc". The first limit value is the offset of rows skipped,
            // (pageIndex - 1) * pageSize. For pageIndex 2 and pageSize 20 the tail reads "limit
            // 20,40". The dbName argument is not used in the output.
            return string.Format("SELECT {0} FROM {1} {2} limit {3},{4}", new object[]
			{
				selectFiels,
				tableName,
				stringOrder,
				(pageIndex - 1) * pageSize,
				pageIndex * pageSize
			});
        }

        /// <summary>
        /// 分页查询
        /// </summary>
        /// <param name="pageCriterion"></param>
        /// <param name="sortField"></param>
        /// <returns></returns>
        public IList<WaybillInputInfo> FindPageInfo(PageCriterion<BillInputCriterion> pageCriterion, string sortField)
        {
            DbFactory dbFactory = new DbFactory(DataBaseName.CRM);
            IDbConnection connection = dbFactory.CreateDbConnection();

            string stringWhere = "";
            List<ParameterInfo> list = GetSelectParams(pageCriterion.Criterion, out stringWhere);

            // The 0-based PageIndex is passed as the 1-based page number. tableName, the field list,
            // sortField and stringWhere are concatenated into the SQL without any escaping, so
            // only the values in the parameter list are bound.
            string sql = GetSelectParamsString("Waybill", @"*", sortField, stringWhere, pageCriterion.PageIndex + 1, pageCriterion.PageSize, "Sqlite");

            // ExecuteReader maps every row of the reader into a WaybillInputInfo list through
            // ToEntities, and the connection is then released to the factory.
            IList<WaybillInputInfo> bills = connection.ExecuteReader<IList<WaybillInputInfo>>(sql, d => d.ToEntities<WaybillInputInfo>(), SqliteParamsHelper.ChangeDynamicParameters(list), null, null, null);
            dbFactory.Release(connection);
            return bills;
        }

        /// <summary>
        /// 分页查询
        /// </summary>
        /// <param name="pageCriterion"></param>
        /// <returns></returns>
        public IList<WaybillInputInfo> FindPageInfo(PageCriterion<BillInputCriterion> pageCriterion)
        {
            // Without an OrderField the newest rows come first by operationTime. Otherwise
            // OrderField and OrderTypeString are joined with a single space and passed on as the
            // sort text.
            string sortField = string.IsNullOrEmpty(pageCriterion.OrderField) ? "order by operationTime desc" : (pageCriterion.OrderField + " " + pageCriterion.OrderTypeString);
            return FindPageInfo(pageCriterion, sortField);
        }

        /// <summary>
        /// 获取要导出来的数据
        /// </summary>
        /// <param name="wayBillNo"></param>
        /// <returns></returns>
        public WaybillInputInfo FindInfoByBillNo(string wayBillNo)
        {
            DbFactory dbFactory = new DbFactory(DataBaseName.CRM);
            IDbConnection connection = dbFactory.CreateDbConnection();
            // Besides all columns, the query adds isreturn under the alias superReturn and a
            // constant 0 as isInformation. Because the filter also requires isReturn = '0',
            // superReturn is '0' in every row returned, and deleted waybills are never found.
            string sql = "select *,isreturn as superReturn," + 0 + " as isInformation from Waybill where isDelete = '0' and isReturn = '0' and wayBillNo = @wayBillNo;";

            var param = new ParameterInfo("@wayBillNo", wayBillNo);

            // Only the bill number is bound as a parameter. ToEntity maps the result into a single
            // WaybillInputInfo, including the two extra aliased columns.
            WaybillInputInfo info = connection.ExecuteReader<WaybillInputInfo>(sql, d => d.ToEntity<WaybillInputInfo>(), SqliteParamsHelper.ChangeDynamicParameters(param));

            dbFactory.Release(connection);
            return info;
        }

    }
}
