/*
 * Reads and writes CRM order records: each method opens its own connection from DbFactory for the
 * CRM database, runs SQL that is either built inline or taken from the nested OrderDaoSql
 * constants, and releases the connection in a finally block. The query methods turn DataTable rows
 * or a SafeDataReader into OrderInfo objects. Creator names are filled through UserDataService,
 * and the org name comes from the logged-in user's StationName. GetParameters stamps new rows with
 * UploadStatus 0 and this machine's CPU id, which are the values GetUploadOrderByCpuSql selects
 * on; UpdateOrderUploadStatus then writes the outcome back. The reporting methods combine
 * per-creator call counts with station totals from a stored procedure run through
 * WcfDataAccessHelper.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Runtime.CompilerServices;
using Dapper;
using C5.Common;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.DataAccess;
using NORRAREL.SecurityCenter.Core;
using static NORRAREL.SecurityCenter.Core.AuthManager;
using Dapper.Data;
using C5.Mdm.Client.Service;
using C5.CRM.Client.Common;
using NORRAREL.Framework.Client.BaseConfig;
using C5.CRM.Service.Contract.Model;
namespace C5.CRM.Client.Ord
{
    /// <summary>
    /// No connection or transaction is kept on the instance, so concurrent calls do not share
    /// database state; the only field is the parameter list below.
    /// </summary>
    public class OrderDao
    {
        /// <summary>
        /// Only Fill reads this list, as the parameters for the station-total procedure. The
        /// methods that declare a local list named ParameterInfos hide this field and never touch
        /// it.
        /// </summary>
        protected List<ParameterInfo> ParameterInfos;

        /// <summary>
        /// 查询数据行数
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Boolean Find(OrderInfo obj)
        {
            // A new factory and connection are created on every call and handed back through
            // dbFactory.Release in finally, so the connection is released whether the query
            // succeeds or throws.
            DbFactory dbFactory = new DbFactory(DataBaseName.CRM);
            IDbConnection con = dbFactory.CreateDbConnection();
            try
            {
                List<ParameterInfo> ParameterInfos = new List<ParameterInfo>();
                ParameterInfos.Add(new ParameterInfo("Id", obj.Id));
                // OrderDaoSql.Find returns exactly one row with a column named COUNT holding
                // 'Success' when any CRM_ORDER row has this Id, and an empty string otherwise.
                DataTable dt = con.ExecuteDataTable(OrderDaoSql.Find, ParameterInfos);
                if (dt != null && dt.Rows.Count > 0)
                {
                    // The lookup uses "Count" while the SQL alias is COUNT. DataTable column
                    // lookup by name falls back to a case-insensitive match, so the column is
                    // still found. A NULL value would cast to null through as.
                    string result = dt.Rows[0]["Count"] as string;
                    // For example, an existing Id gives COUNT(1)=1, so the value is 'Success' and
                    // the method returns true. An unknown Id gives an empty string and the method
                    // returns false.
                    if (!string.IsNullOrEmpty(result) && result == "Success")
                    {
                        return true;
                    }
                }
                return false;
            }
            catch (Exception ex) { throw ex; }
            finally { dbFactory.Release(con); }
        }

        /// <summary>
        /// 分页查询
        /// </summary>
        /// <param name="criterion"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public IList<OrderInfo> FindPage(OrderPageCriterion criterion)
        {
            // The page query and the count query are built in parallel. Both start with a bare
            // WHERE, and the switch below appends the same predicate to each so the count covers
            // the same search.
            string tableName = @"CRM_ORDER";
            StringBuilder whereSql = new StringBuilder(" WHERE  ");
            List<ParameterInfo> ParamList = new List<ParameterInfo>();
            StringBuilder totalSql = new StringBuilder(" SELECT COUNT(1) FROM   CRM_ORDER WHERE  ");
            // The UI's search-condition text picks the filter. Each case adds its own named
            // parameters to ParamList, and both statements share that list when they run.
            switch (criterion.SearchCondition)
            {
                // The 单号 option matches Id exactly, through the @Id parameter.
                case "单号":
                    ParamList.Add(new ParameterInfo("Id", criterion.KeyWord));
                    totalSql.Append(string.Format("Id=@Id"));
                    whereSql.Append(string.Format("(Id)=@Id"));
                    break;
                // The keyword is wrapped in % inside the SQL itself, so it stays a bound parameter
                // while doing a substring match. For example, a keyword of "Li" matches a
                // SENDER_NAME of "Li Ming".
                case "寄件人":
                    ParamList.Add(new ParameterInfo("SenderName", criterion.KeyWord));
                    totalSql.Append(string.Format("SENDER_NAME like '%'+@SenderName+'%'"));
                    whereSql.Append(string.Format("SENDER_NAME like '%'+@SenderName+'%'"));
                    break;
                // The 电话 option limits results to orders created by the current login
                // (CREATE_USER_CODE) and to CreateTime within the criterion's start and end.
                // BETWEEN includes both ends.
                case "电话":
                    ParamList.Add(new ParameterInfo("CREATE_USER_CODE", AuthManager.AuthUserInfo.LoginName));
                    totalSql.Append(string.Format("(SENDER_MOBILE like '%'+@SenderMobile+'%' or SENDER_PHONE like  '%'+@SenderPhone+'%')"));
                    whereSql.Append(string.Format("(SENDER_MOBILE like '%'+@SenderMobile+'%' or SENDER_PHONE like  '%'+@SenderPhone+'%')"));
                    ParamList.Add(new ParameterInfo("CreateStartTime", criterion.CreateStartTime));
                    ParamList.Add(new ParameterInfo("CreateEndTime", criterion.CreateEndTime));
                    totalSql.Append(string.Format(" AND (CreateTime  between @CreateStartTime  and  @CreateEndTime)"));
                    whereSql.Append(string.Format(" AND (CreateTime  between @CreateStartTime  and  @CreateEndTime)"));
                    totalSql.Append(string.Format(" AND CREATE_USER_CODE=@CREATE_USER_CODE"));
                    whereSql.Append(string.Format(" AND CREATE_USER_CODE=@CREATE_USER_CODE"));
                    break;
            }
          
            // When IsUpload is 1, the page query is narrowed to rows whose UPLOAD_STATUS is 3.
            if (criterion.IsUpload == 1)
            {
                whereSql.Append(" AND UPLOAD_STATUS=3");
            }
            // The phone filter applies only when the keyword is still non-empty after every
            // "undefined" substring is removed. For example, "undefined" alone is skipped, while
            // "138undefined" passes the check and the full original string is bound as @KeyWord.
            if (criterion.SearchCondition == "电话" && !string.IsNullOrEmpty(criterion.KeyWord) && !string.IsNullOrEmpty(criterion.KeyWord.Replace("undefined", "")))
            {
                ParamList.Add(new ParameterInfo("KeyWord", criterion.KeyWord));
                ParamList.Add(new ParameterInfo("ZeroKeyWord", criterion.ZeroKeyWord));
                // Both groups must hold. KeyWord and ZeroKeyWord each have to appear somewhere in
                // the sender or recipient mobile or phone columns of the same row.
                whereSql.Append(string.Format(" AND (SENDER_MOBILE like '%'+@KeyWord+'%' or RECIPIENT_MOBILE like '%'+@KeyWord+'%' or SENDER_PHONE like '%'+@KeyWord+'%' or RECIPIENT_PHONE like '%'+@KeyWord+'%' )"));
                whereSql.Append(string.Format(" AND (SENDER_MOBILE like '%'+@ZeroKeyWord+'%' or RECIPIENT_MOBILE like '%'+@ZeroKeyWord+'%' or SENDER_PHONE like '%'+@ZeroKeyWord+'%' or RECIPIENT_PHONE like '%'+@ZeroKeyWord+'%' )"));
            }
            // The criterion is changed in place. A caller's index of 0 reaches GetPageSelectSql as
            // 1, and reusing the same criterion object for another call moves it on by one again.
            criterion.PageIndex = criterion.PageIndex + 1;
            IList<OrderInfo> orderInfos = new List<OrderInfo>();

            // The page is built from the fixed column list and the ORDER_CREATE_TIME desc ordering
            // in OrderDaoSql, together with the assembled where text and the page index and size.
            string selectSql = DBHelper.GetPageSelectSql(OrderDaoSql.TableColumn, tableName, OrderDaoSql.TableOrder, whereSql.ToString(), criterion.PageIndex, criterion.PageSize);

            DbFactory dbFactory = new DbFactory(DataBaseName.CRM);
            IDbConnection con = dbFactory.CreateDbConnection();

            DataTable table = new DataTable();
            try
            {
                // The page query and the count query run on the same connection with the same
                // parameter list. The total is written back to criterion.TotalRecord for the
                // caller's pager.
                table = con.ExecuteDataTable(selectSql, ParamList);
                criterion.TotalRecord = con.ExecuteScalar<int>(totalSql.ToString(), ParamList);
            }
            catch (Exception ex) { throw ex; }
            finally { dbFactory.Release(con); }

            // Values are read with as casts, so a DBNull or a differently typed value becomes null
            // instead of throwing.
            if (table != null && table.Rows.Count > 0)
            {
                for (int i = 0; i < table.Rows.Count; i++)
                {
                    DataRow row = table.Rows[i];

                    OrderInfo orderInfo = new OrderInfo();
                    orderInfo.Id = row["Id"] as string;
                    orderInfo.CreateOrgCode = row["CREATE_ORG_CODE"] as string;
                    orderInfo.CreateUserCode = row["CREATE_USER_CODE"] as string;
                    if (!string.IsNullOrEmpty(orderInfo.CreateUserCode))
                    {
                        // One UserDataService lookup runs for each row that has a creator code. A
                        // page of 20 such rows makes 20 lookups.
                        orderInfo.CreateUserName = UserDataService.FindUserByCode(orderInfo.CreateUserCode);
                    }
                    // The org name comes from the logged-in user's station, not from the row's
                    // CREATE_ORG_CODE, so every row gets the same name.
                    orderInfo.CreateOrgName = AuthManager.AuthUserInfo.StationName;
                    orderInfo.OrderCreateTime = row["OrderCreateTime"] as DateTime?;
                    orderInfo.SenderName = row["SenderName"] as string;
                    orderInfo.SenderMobile = row["SenderMobile"] as string;
                    orderInfo.SenderPhone = row["SenderPhone"] as string;
                    orderInfo.SenderPostalCode = row["SenderPostalCode"] as string;
                    orderInfo.SenderAddress = row["SenderAddress"] as string;
                    orderInfo.RecipientName = row["RecipientName"] as string;
                    orderInfo.RecipientMobile = row["RecipientMobile"] as string;
                    orderInfo.RecipientPhone = row["RecipientPhone"] as string;
                    orderInfo.RecipientPostalCode = row["RecipientPostalCode"] as string;
                    orderInfo.AcceptOrgName = row["AcceptOrgName"] as string;
                    orderInfo.AcceptEmpName = row["AcceptEmpName"] as string;
                    orderInfo.UploadStatus = row["UploadStatus"] as int?;
                    orderInfo.IsCancelOrder = row["Count"] as string;
                    orderInfo.Remark = row["Remark"] as string;
                    orderInfos.Add(orderInfo);
                }
            }
            return orderInfos;
        }

        /// <summary>
        /// 根据手机号查询
        /// </summary>
        /// <param name="criterion"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public IList<OrderInfo> FindByMobile(OrderPageCriterion criterion)
        {
            // The OrderDaoSql.FindByMobile constant ends mid-clause at "(RECIPIENT_MOBILE= ". This
            // suffix closes it, so the query matches rows where either the recipient or the sender
            // mobile equals the keyword exactly. There is no paging and no ordering.
            string sql = OrderDaoSql.FindByMobile + "@KeyWord or SENDER_MOBILE=@KeyWord )  ";
            List<ParameterInfo> ParamList = new List<ParameterInfo>();
            ParamList.Add(new ParameterInfo("KeyWord", criterion.KeyWord));
            DbFactory dbFactory = new DbFactory(DataBaseName.CRM);
            IDbConnection con = dbFactory.CreateDbConnection();
            DataTable table = new DataTable();
            try
            {
                table = con.ExecuteDataTable(sql, ParamList);
            }
            catch (Exception ex) { throw ex; }
            finally { dbFactory.Release(con); }
            // Rows are mapped column by column in the same way as in FindPage, including the
            // per-row user lookup and the station name taken from the current login.
            IList<OrderInfo> orderInfos = new List<OrderInfo>();
            if (table != null && table.Rows.Count > 0)
            {
                for (int i = 0; i < table.Rows.Count; i++)
                {
                    DataRow row = table.Rows[i];
                    OrderInfo orderInfo = new OrderInfo();
                    orderInfo.Id = row["Id"] as string;
                    orderInfo.CreateOrgCode = row["CREATE_ORG_CODE"] as string;
                    orderInfo.CreateUserCode = row["CREATE_USER_CODE"] as string;
                    if (!string.IsNullOrEmpty(orderInfo.CreateUserCode))
                    {
                        orderInfo.CreateUserName = UserDataService.FindUserByCode(orderInfo.CreateUserCode);
                    }
                    orderInfo.CreateOrgName = AuthManager.AuthUserInfo.StationName;
                    orderInfo.OrderCreateTime = row["OrderCreateTime"] as DateTime?;
                    orderInfo.SenderName = row["SenderName"] as string;
                    orderInfo.SenderMobile = row["SenderMobile"] as string;
                    orderInfo.SenderPhone = row["SenderPhone"] as string;
                    orderInfo.SenderPostalCode = row["SenderPostalCode"] as string;
                    orderInfo.SenderAddress = row["SenderAddress"] as string;
                    orderInfo.RecipientName = row["RecipientName"] as string;
                    orderInfo.RecipientMobile = row["RecipientMobile"] as string;
                    orderInfo.RecipientPhone = row["RecipientPhone"] as string;
                    orderInfo.RecipientPostalCode = row["RecipientPostalCode"] as string;
                    orderInfo.AcceptOrgName = row["AcceptOrgName"] as string;
                    orderInfo.AcceptEmpName = row["AcceptEmpName"] as string;
                    orderInfo.UploadStatus = row["UploadStatus"] as int?;
                    orderInfo.IsCancelOrder = row["Count"] as string;
                    orderInfo.Remark = row["Remark"] as string;
                    orderInfos.Add(orderInfo);
                }
            }
            return orderInfos;
        }
        /// <summary>
        /// 获取字段
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DynamicParameters GetParameters(OrderInfo obj)
        {
            // Builds the Dapper parameter set for writing one order. Most values are copied from
            // obj; the session and machine values added below are not.
            DynamicParameters dbArgs = new DynamicParameters();
            dbArgs.Add("Id", obj.Id);
            // SystemTime comes from CoreTime, StationCode is taken from the login name, and SiteId
            // from the logged-in user's station id.
            dbArgs.Add("SystemTime", CoreTime.SystemTime);
            dbArgs.Add("StationCode", AuthManager.AuthUserInfo.LoginName);
            dbArgs.Add("SiteId", AuthManager.AuthUserInfo.StationId);
            dbArgs.Add("SenderName", obj.SenderName);
            dbArgs.Add("SenderAddress", obj.SenderAddress);
            dbArgs.Add("SenderMobile", obj.SenderMobile);
            dbArgs.Add("SenderPhone", obj.SenderPhone);
            dbArgs.Add("SenderPostalCode", obj.SenderPostalCode);
            dbArgs.Add("SenderProvId", obj.SenderProvId);
            dbArgs.Add("SenderProvName", obj.SenderProvName);
            dbArgs.Add("SenderCityId", obj.SenderCityId);
            dbArgs.Add("SenderCityName", obj.SenderCityName);
            dbArgs.Add("SenderCountyId", obj.SenderCountyId);
            dbArgs.Add("SenderCountyName", obj.SenderCountyName);
            dbArgs.Add("RecipientName", obj.RecipientName);
            dbArgs.Add("RecipientAddress", obj.RecipientAddress);
            dbArgs.Add("RecipientMobile", obj.RecipientMobile);
            dbArgs.Add("RecipientPhone", obj.RecipientPhone);
            dbArgs.Add("RecipientPostalCode", obj.RecipientPostalCode);
            dbArgs.Add("RecipientProvId", obj.RecipientProvId);
            dbArgs.Add("RecipientProvName", obj.RecipientProvName);
            dbArgs.Add("RecipientCityId", obj.RecipientCityId);
            dbArgs.Add("RecipientCityName", obj.RecipientCityName);
            dbArgs.Add("RecipientCountyId", obj.RecipientCountyId);
            dbArgs.Add("RecipientCountyName", obj.RecipientCountyName);
            dbArgs.Add("GoodsName", obj.GoodsName);
            dbArgs.Add("GoodsQty", obj.GoodsQty);
            dbArgs.Add("GoodsWeight", obj.GoodsWeight);
            // GoodsWeightflag is always bound as null, whatever obj holds.
            dbArgs.Add("GoodsWeightflag", null);
            dbArgs.Add("GoodsLength", obj.GoodsLength);
            dbArgs.Add("GoodsWidth", obj.GoodsWidth);
            dbArgs.Add("GoodsHeight", obj.GoodsHeight);
            dbArgs.Add("Remark", obj.Remark);
            dbArgs.Add("AcceptEmpCode", obj.AcceptEmpCode);
            dbArgs.Add("AcceptEmpName", obj.AcceptEmpName);
            dbArgs.Add("AcceptOrgCode", obj.AcceptOrgCode);
            dbArgs.Add("AcceptOrgName", obj.AcceptOrgName);
            // New rows are forced to UploadStatus 0 and stamped with this machine's CPU id. These
            // are the values the first branch of GetUploadOrderByCpuSql selects, so such rows
            // appear in that machine's upload list.
            dbArgs.Add("UploadStatus", 0);
            dbArgs.Add("ComputerCPUID", ComputerHelper.GetOnlyCpuID());   
            return dbArgs;
        }

        /// <summary>
        /// 复制快件信息
        /// </summary>
        /// <param name="orderinfos"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public string CopyOrderInfo(CalderenOrderInfo orderinfos)
        {
            // Builds a shareable text summary with CRLF line breaks. This overload takes the
            // waybill number from OrderLogisticsCode. A null field is concatenated as empty text,
            // and OrderCreateTime uses its default ToString formatting.
            StringBuilder sb = new StringBuilder();
            sb.Append("我已用邮政快递帮您寄快件 \r\n");
            sb.Append("运单号：" + orderinfos.OrderLogisticsCode);
            sb.Append("\r\n寄件人：" + orderinfos.SenderName);
            sb.Append("\r\n联系电话：" + orderinfos.SenderMobile);
            sb.Append("\r\n座机：" + orderinfos.SenderPhone);
            sb.Append("\r\n寄出日期：" + orderinfos.OrderCreateTime);
            sb.Append("\r\n寄件地址：" + orderinfos.SenderAddress);
            sb.Append("\r\n贵宾也赞助商业摄影爱上了" + orderinfos.Remark);
            return sb.ToString();
        }

        /// <summary>
        /// 复制快件信息
        /// </summary>
        /// <param name="orderinfos"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public string CopyOrderInfo(OrderInfo orderinfos)
        {
            // Same text as the overload above, except that the waybill line uses the order's Id
            // because OrderInfo is used here instead.
            StringBuilder sb = new StringBuilder();
            sb.Append("我已用邮政快递帮您寄快件 \r\n");
            sb.Append("运单号：" + orderinfos.Id);
            sb.Append("\r\n寄件人：" + orderinfos.SenderName);
            sb.Append("\r\n联系电话：" + orderinfos.SenderMobile);
            sb.Append("\r\n座机：" + orderinfos.SenderPhone);
            sb.Append("\r\n寄出日期：" + orderinfos.OrderCreateTime);
            sb.Append("\r\n寄件地址：" + orderinfos.SenderAddress);
            sb.Append("\r\n贵宾也赞助商业摄影爱上了" + orderinfos.Remark);
            return sb.ToString();
        }
        /// <summary>
        /// 创建实体
        /// </summary>
        /// <param name="table"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private List<OrderInfo> BuildOrderInfos( DataTable table)
        {
            // Maps rows by column position, not by name. It relies on the 36-column order shared
            // by GetUploadOrderSql and GetUploadOrderByCpuSql, from Id at index 0 to
            // MODIFY_ORG_CODE at index 35. Reordering either SELECT shifts every field read below.
            List<OrderInfo> orderInfos = new List<OrderInfo>();
            if (table != null && table.Rows.Count > 0)
            {
                for (int i = 0; i < table.Rows.Count; i++)
                {
                    DataRow row = table.Rows[i];
                    OrderInfo info = new OrderInfo();
                    //订单号
                    info.Id = row[0].ToString();

                    //创建人工作号
                    info.CreateUserCode = row[1] as string;
                    // The creator's display name needs a UserDataService lookup per row; rows
                    // without a code skip it and keep a null name.
                    if (!string.IsNullOrEmpty(info.CreateUserCode))
                    {
                        info.CreateUserName = UserDataService.FindUserByCode(info.CreateUserCode);
                    }
                    //创建人网点
                    info.CreateOrgCode = row[2] as string;
                    // As in FindPage, the org name is the logged-in user's station, not a value
                    // read from the row.
                    info.CreateOrgName = AuthManager.AuthUserInfo.StationName;

                    //寄件人姓名
                    info.SenderName = row[3] as string;
                    //寄件人地址
                    info.SenderAddress = row[4] as string;
                    //寄件人手机
                    info.SenderMobile = row[5] as string;
                    //寄件人电话
                    info.SenderPhone = row[6] as string;
                    //寄件人始发市省份ID
                    info.SenderProvId = row[7] as string;
                    //寄件人始发市省份名
                    info.SenderProvName = row[8] as string;
                    //寄件人始发市城市ID
                    info.SenderCityId = row[9] as string;
                    //寄件人始发市城市名
                    info.SenderCityName = row[10] as string;
                    //寄件人始发市区县DI
                    info.SenderCountyId = row[11] as string;
                    //寄件人始发市区县名
                    info.SenderCountyName = row[12] as string;

                    //收件人姓名
                    info.RecipientName = row[13] as string;
                    //收件人地址
                    info.RecipientAddress = row[14] as string;
                    //收件人手机
                    info.RecipientMobile = row[15] as string;
                    //收件人电话
                    info.RecipientPhone = row[16] as string;
                    //收件人目的市省份ID
                    info.RecipientProvId = row[17] as string;
                    //收件人目的市省份名
                    info.RecipientProvName = row[18] as string;
                    //收件人目的市城市ID
                    info.RecipientCityId = row[19] as string;
                    //收件人目的市城市名
                    info.RecipientCityName = row[20] as string;
                    //收件人目的市区县ID
                    info.RecipientCountyId = row[21] as string;
                    //收件人目的市区县名
                    info.RecipientCountyName = row[22] as string;

                    //快件名称
                    info.GoodsName = row[23] as string;
                    //快件数量
                    info.GoodsQty = row[24] == null ? null : row[24].ToString();
                    //快件重量
                    info.GoodsWeight = row[25] == null ? null : row[25].ToString();
                    //快件长度
                    info.GoodsLength = row[26] == null ? null : row[26].ToString();
                    //快件宽度
                    info.GoodsWidth = row[27] == null ? null : row[27].ToString();
                    //快件高度
                    info.GoodsHeight = row[28] == null ? null : row[28].ToString();
                    //备注
                    info.Remark = row[29] as string;

                    //快件收件员工工号
                    info.AcceptEmpCode = row[30] as string;
                    //快件收件员工姓名
                    info.AcceptEmpName = row[31] as string;
                    //快件收件员工所属网点编码
                    info.AcceptOrgCode = row[32] as string;
                    //快件收件员工所属网点名称
                    info.AcceptOrgName = row[33] as string;

                    // ServiceType and OrderType are both set to the same fixed label for every
                    // row. No column from the query feeds them.
                    info.ServiceType = "邮政标准快递";
                    info.OrderType = "邮政标准快递";
                    //单据创建时间
                    if (row[34] != null)
                    {
                        // Index 34 is ORDER_CREATE_TIME in both upload queries, and
                        // Convert.ToDateTime turns it into the order's DateTime.
                        info.OrderCreateTime = Convert.ToDateTime(row[34]);
                    }
                    //修改工号
                    info.ModifyOrgCode = row[35] as string;

                    // An empty or null table gives an empty list, never null.
                    orderInfos.Add(info);
                }
            }
            return orderInfos;
        }

        /// <summary>
        /// //根据网点获取锚定上传的数据
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public List<OrderInfo> GetUploadOrder()
        {
            // GetUploadOrderSql has no WHERE clause, so every CRM_ORDER row is read and mapped by
            // position.
            DbFactory dbFactory = new DbFactory(DataBaseName.CRM);
            IDbConnection con = dbFactory.CreateDbConnection();
            try
            {
                DataTable table = con.ExecuteDataTable(OrderDaoSql.GetUploadOrderSql, null);
                List<OrderInfo> orderInfos = BuildOrderInfos(table);
                return orderInfos;
            }
            catch (Exception ex) { throw ex; }
            finally { dbFactory.Release(con); }
        }
        /// <summary>
        /// 根据CPUID获取上传的订单
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public List<OrderInfo> GetUploadOrderByCpu()
        {
            // The parameter is this machine's CPU id from ComputerHelper, which is the same value
            // GetParameters stores when a row is written.
            DbFactory dbFactory = new DbFactory(DataBaseName.CRM);
            IDbConnection con = dbFactory.CreateDbConnection();
            try
            {
                List<ParameterInfo> ParameterInfos = new List<ParameterInfo>();
                ParameterInfos.Add(new ParameterInfo("ComputerCPUID", ComputerHelper.GetOnlyCpuID()));
                // The query returns this machine's rows with UPLOAD_STATUS 0, 4, 2 or 3. Rows with
                // any other status, such as 1, are left out.
                DataTable table = con.ExecuteDataTable( OrderDaoSql.GetUploadOrderByCpuSql, ParameterInfos);
                List<OrderInfo> orderInfos = BuildOrderInfos(table);
                return orderInfos;
            }
            catch (Exception ex) { throw ex; }
            finally { dbFactory.Release(con); }
        }
        /// <summary>
        /// 更新订单上传状态
        /// </summary>
        /// <param name="orderInfo"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void UpdateOrderUploadStatus(OrderInfo orderInfo)
        {
            // BeginTransaction needs an open connection, so this method relies on
            // CreateDbConnection returning one already open.
            DbFactory dbFactory = new DbFactory(DataBaseName.CRM);
            IDbConnection con = dbFactory.CreateDbConnection();

            IDbTransaction tran = con.BeginTransaction();
            try
            {
                List<ParameterInfo> ParameterInfos = new List<ParameterInfo>();
                ParameterInfos.Add(new ParameterInfo("Id", orderInfo.Id));
                ParameterInfos.Add(new ParameterInfo("UploadStatus", orderInfo.UploadStatus));
                ParameterInfos.Add(new ParameterInfo("UploadMessage", orderInfo.UploadMessage));
                // ModifyTime is set from CoreTime.SystemTime at the moment of the update, not
                // taken from the order.
                ParameterInfos.Add(new ParameterInfo("ModifyTime", CoreTime.SystemTime));
                // The update runs inside the transaction and is committed right after. On any
                // failure it is rolled back and the exception rethrown, and finally still releases
                // the connection.
                con.Execute(OrderDaoSql.UpdateOrderUploadStatusSql, ParameterInfos, tran);
                tran.Commit();
            }
            catch (Exception ex) { tran.Rollback(); throw ex; }
            finally { dbFactory.Release(con); }
        }

        /// <summary>
        /// 订单明细
        /// </summary>
        /// <param name="criterion"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DataTable Fill(OrderPageCriterion criterion)
        {
            // Station totals come from the stored procedure through WcfDataAccessHelper, using the
            // field ParameterInfos, and only the first result table is kept.
            DataTable dt = WcfDataAccessHelper.ExecuteDataset(OrderDaoSql.OrderTotalCountOneSql, DataBaseName.CRM, new string[] { "OrderTotalCount" }, ParameterInfos).Tables[0];


            //本系统Server表
            string sql = "Select count(CALL_ID)总订单数,CREATE_USER_CODE from CRM_CALLCLIENT where  CALL_STATUS='处理完毕'  AND  CREATE_TIME BETWEEN @CreateStartTime and  @CreateEndTime GROUP BY CREATE_USER_CODE ";
            var Parameter = new DynamicParameters();
            Parameter.Add("CreateStartTime", criterion.CreateStartTime);
            Parameter.Add("CreateEndTime", criterion.CreateEndTime);


            DbFactory dbFactory = new DbFactory(DataBaseName.CRM);
            IDbConnection con = dbFactory.CreateDbConnection();
            DataTable dtStation = new DataTable();
            try
            {
                dtStation = con.ExecuteDataTable(sql, Parameter);
            }
            catch (Exception ex) { throw ex; }
            finally { dbFactory.Release(con); }


            // The two added columns take values from the procedure result. A creator with no match
            // there keeps DBNull in both.
            dtStation.Columns.Add(new DataColumn("已下单数"));
            dtStation.Columns.Add(new DataColumn("已下单占比"));
            foreach (DataRow row in dtStation.Rows)
            {
                // The creator code is joined into a DataTable.Select filter on the procedure's
                // creator column. Only the first matching row is copied.
                DataRow[] result = dt.Select(" creator = " + row["CREATE_USER_CODE"]);
                if (result.Length > 0)
                {
                    row["已下单数"] = result[0]["已下单数"];
                    row["已下单占比"] = result[0]["已下单占比"];
                }
            }

            return dtStation;
        }

        /// <summary>
        /// 运营班看板综合汇总
        /// </summary>
        /// <param name="criterion"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DataTable OrderTotalCount(OrderPageCriterion criterion)
        {

            // Runs only the per-creator count query that Fill also uses, without merging in the
            // station totals.
            DbFactory dbFactory = new DbFactory(DataBaseName.CRM);
            IDbConnection con = dbFactory.CreateDbConnection();
            try
            {
                //本系统Server表
                string sql = "Select count(CALL_ID)总订单数,CREATE_USER_CODE from CRM_CALLCLIENT where  CALL_STATUS='处理完毕'  AND  CREATE_TIME BETWEEN @CreateStartTime and  @CreateEndTime GROUP BY CREATE_USER_CODE ";
                var Parameter = new DynamicParameters();
                Parameter.Add("CreateStartTime", criterion.CreateStartTime);
                Parameter.Add("CreateEndTime", criterion.CreateEndTime);
                // ExecuteDataTable fills the table completely before returning, so releasing the
                // connection in finally afterwards does not affect the result.
                return con.ExecuteDataTable(sql, Parameter);
            }
            catch (Exception ex) { throw ex; }
            finally { dbFactory.Release(con); }
        }
        /// <summary>
        /// 运营班看板当前站点
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DataTable OrderTotalCountOne()
        {
            // Same procedure text as OrderDaoSql.OrderTotalCountOneSql, bound to the logged-in
            // user's StationId.
            string sql = @"Exec Sp_OrderTotalCountByStationId @StationId";
            List<ParameterInfo> ParameterInfos = new List<ParameterInfo>();
            ParameterInfos.Add(new ParameterInfo("StationId", AuthManager.AuthUserInfo.StationId));
            // This goes through WcfDataAccessHelper, not a local DbFactory connection. The result
            // set is named OrderTotalCount and the first table is returned.
            DataTable dt = WcfDataAccessHelper.ExecuteDataset(sql, DataBaseName.CRM, new string[] { "OrderTotalCount" }, ParameterInfos).Tables[0];
            return dt;
        }

        /// <summary>
        /// 查询订单信息相关字段
        /// </summary>
        /// <param name="criterion"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public IList<OrderInfo> FindById(OrderCriterion criterion)
        {
            DbFactory dbFactory = new DbFactory(DataBaseName.CRM);
            IDbConnection con = dbFactory.CreateDbConnection();
            try
            {
                // ExecuteReader hands the reader to OrderInfoRowMap, which builds the list and
                // closes the reader before the connection is released.
                return con.ExecuteReader(OrderDaoSql.GetUploadOrderByCpuSql, OrderInfoRowMap);
            }
            catch (Exception ex) { throw ex; }
            finally { dbFactory.Release(con); }
        }


        /// <summary>
        /// Reads every row by column name through SafeDataReader, then closes and disposes the
        /// reader itself. A caller must not use the reader after this returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private IList<OrderInfo> OrderInfoRowMap(SafeDataReader reader)
        {
            IList<OrderInfo> orders = new List<OrderInfo>();
            while (reader.Read())
            {
                OrderInfo order = new OrderInfo();
                order.Id = reader.GetString("Id");//快件号
                order.OrderCreateTime = reader.GetDateTime("OrderCreateTime");//下单时间
                order.CreateUserCode = reader.GetString("CREATE_USER_CODE");//操作员工号
                order.GoodsName = reader.GetString("GoodsName");//物品种类
                order.SenderMobile = reader.GetString("SenderMobile");//寄件人联系电话
                order.SenderPhone = reader.GetString("SenderPhone");//寄件人固定电话
                // QualityState is read as a 32-bit integer, while the other fields here are read
                // as strings, apart from OrderCreateTime, which is read as a date.
                order.QualityState = reader.GetInt32("QualityState");//质量回访标记
                order.CallId = reader.GetString("CallId");
                #region 顾客信息
                order.SenderCityName = reader.GetString("SenderCityName");
                order.SenderCountyName = reader.GetString("SenderCountyName");
                order.SenderAddress = reader.GetString("SenderAddress");
                order.SenderName = reader.GetString("SenderName");
                order.RecipientName = reader.GetString("RecipientName");
                order.RecipientMobile = reader.GetString("RecipientMobile");
                order.RecipientPhone = reader.GetString("RecipientPhone");
                order.RecipientCityName = reader.GetString("RecipientCityName");
                order.RecipientCountyName = reader.GetString("RecipientCountyName");
                order.RecipientAddress = reader.GetString("RecipientAddress");
                order.Remark = reader.GetString("Remark");
                #endregion

                orders.Add(order);
            }
            reader.Close();
            reader.Dispose();
            return orders;
        }

        /// <summary>
        /// Holds the SQL text used by the methods above. The two upload queries must keep the same
        /// column order that BuildOrderInfos reads by index.
        /// </summary>
        public static class OrderDaoSql
        {
            #region 查询
            /// <summary>
            /// Column list passed to DBHelper.GetPageSelectSql by FindPage, with TableOrder as its
            /// sort.
            /// </summary>
            public const string TableColumn = "Id,CREATE_ORG_CODE,CREATE_USER_CODE,CREATE_TIME,ORDER_CREATE_TIME,SENDER_NAME,SENDER_MOBILE,SENDER_PHONE,SENDER_POSTAL_CODE,SENDER_ADDRESS,RECIPIENT_NAME,RECIPIENT_MOBILE,RECIPIENT_PHONE,RECIPIENT_POSTAL_CODE,ACCEPT_ORG_NAME,ACCEPT_EMP_NAME,UPLOAD_STATUS,IS_CANCEL_ORDER,REMARK";
            public const string TableOrder = "ORDER_CREATE_TIME desc";
            /// <summary>
            /// Always returns one row: 'Success' when any order has the Id, an empty string
            /// otherwise. Find reads this value.
            /// </summary>
            public const string Find = "SELECT CASE WHEN COUNT(1)=0 THEN '' ELSE 'Success' END AS [COUNT] FROM CRM_ORDER WHERE Id=@Id";
            /// <summary>
            /// Incomplete SQL fragment that only runs once FindByMobile appends the closing
            /// predicate to it.
            /// </summary>
            public const string FindByMobile = "SELECT Id,CREATE_ORG_CODE,CREATE_USER_CODE,CREATE_TIME,ORDER_CREATE_TIME,SENDER_NAME,SENDER_MOBILE,SENDER_PHONE,SENDER_POSTAL_CODE,SENDER_ADDRESS,RECIPIENT_NAME,RECIPIENT_MOBILE,RECIPIENT_PHONE,RECIPIENT_POSTAL_CODE,ACCEPT_ORG_NAME,ACCEPT_EMP_NAME,UPLOAD_STATUS,IS_CANCEL_ORDER,REMARK FROM   CRM_ORDER WHERE  (RECIPIENT_MOBILE= ";
            #endregion

            /// <summary>
            /// The 36 columns listed here define the index layout that BuildOrderInfos reads,
            /// starting with Id at 0, with ORDER_CREATE_TIME at 34 and MODIFY_ORG_CODE at 35.
            /// </summary>
            public const string GetUploadOrderSql = @"SELECT Id,CREATE_USER_CODE,CREATE_ORG_CODE,SENDER_NAME,SENDER_ADDRESS,SENDER_MOBILE,SENDER_PHONE,SENDER_PROV_ID,SENDER_PROV_NAME,SENDER_CITY_ID,SENDER_CITY_NAME,SENDER_COUNTY_ID,SENDER_COUNTY_NAME,
                                       RECIPIENT_NAME,RECIPIENT_ADDRESS,RECIPIENT_MOBILE,RECIPIENT_PHONE,RECIPIENT_PROV_ID,RECIPIENT_PROV_NAME,RECIPIENT_CITY_ID ,RECIPIENT_CITY_NAME,RECIPIENT_COUNTY_ID,RECIPIENT_COUNTY_NAME,
                                       GOODS_NAME,GOODS_QTY,GOODS_WEIGHT,GOODS_LENGTH,GOODS_WIDTH,GOODS_HEIGHT,REMARK,ACCEPT_EMP_CODE,ACCEPT_EMP_NAME,ACCEPT_ORG_CODE,ACCEPT_ORG_NAME,ORDER_CREATE_TIME,MODIFY_ORG_CODE FROM CRM_ORDER";

            /// <summary>
            /// Four SELECTs with the same columns, each filtered by one upload status (0, 4, 2, 3)
            /// and the machine's CPU id. UNION also removes duplicate rows, and the shared column
            /// order lets BuildOrderInfos map the result.
            /// </summary>
            public const string GetUploadOrderByCpuSql = "SELECT Id,CREATE_USER_CODE,CREATE_ORG_CODE,SENDER_NAME,SENDER_ADDRESS,SENDER_MOBILE,SENDER_PHONE,SENDER_PROV_ID,SENDER_PROV_NAME,SENDER_CITY_ID,SENDER_CITY_NAME,SENDER_COUNTY_ID,SENDER_COUNTY_NAME,RECIPIENT_NAME,RECIPIENT_ADDRESS,RECIPIENT_MOBILE,RECIPIENT_PHONE,RECIPIENT_PROV_ID,RECIPIENT_PROV_NAME,RECIPIENT_CITY_ID ,RECIPIENT_CITY_NAME,RECIPIENT_COUNTY_ID,RECIPIENT_COUNTY_NAME,GOODS_NAME,GOODS_QTY,GOODS_WEIGHT,GOODS_LENGTH,GOODS_WIDTH,GOODS_HEIGHT,REMARK,ACCEPT_EMP_CODE,ACCEPT_EMP_NAME,ACCEPT_ORG_CODE,ACCEPT_ORG_NAME,ORDER_CREATE_TIME,MODIFY_ORG_CODE FROM CRM_ORDER where   UPLOAD_STATUS=0 and COMPUTER_CPU_ID=@ComputerCPUID  union   SELECT Id,CREATE_USER_CODE,CREATE_ORG_CODE,SENDER_NAME,SENDER_ADDRESS,SENDER_MOBILE,SENDER_PHONE,SENDER_PROV_ID,SENDER_PROV_NAME,SENDER_CITY_ID,SENDER_CITY_NAME,SENDER_COUNTY_ID,SENDER_COUNTY_NAME,RECIPIENT_NAME,RECIPIENT_ADDRESS,RECIPIENT_MOBILE,RECIPIENT_PHONE,RECIPIENT_PROV_ID,RECIPIENT_PROV_NAME,RECIPIENT_CITY_ID ,RECIPIENT_CITY_NAME,RECIPIENT_COUNTY_ID,RECIPIENT_COUNTY_NAME,GOODS_NAME,GOODS_QTY,GOODS_WEIGHT,GOODS_LENGTH,GOODS_WIDTH,GOODS_HEIGHT,REMARK,ACCEPT_EMP_CODE,ACCEPT_EMP_NAME,ACCEPT_ORG_CODE,ACCEPT_ORG_NAME,ORDER_CREATE_TIME,MODIFY_ORG_CODE FROM CRM_ORDER where   UPLOAD_STATUS=4 and COMPUTER_CPU_ID=@ComputerCPUID  union  SELECT Id,CREATE_USER_CODE,CREATE_ORG_CODE,SENDER_NAME,SENDER_ADDRESS,SENDER_MOBILE,SENDER_PHONE,SENDER_PROV_ID,SENDER_PROV_NAME,SENDER_CITY_ID,SENDER_CITY_NAME,SENDER_COUNTY_ID,SENDER_COUNTY_NAME,RECIPIENT_NAME,RECIPIENT_ADDRESS,RECIPIENT_MOBILE,RECIPIENT_PHONE,RECIPIENT_PROV_ID,RECIPIENT_PROV_NAME,RECIPIENT_CITY_ID ,RECIPIENT_CITY_NAME,RECIPIENT_COUNTY_ID,RECIPIENT_COUNTY_NAME,GOODS_NAME,GOODS_QTY,GOODS_WEIGHT,GOODS_LENGTH,GOODS_WIDTH,GOODS_HEIGHT,REMARK,ACCEPT_EMP_CODE,ACCEPT_EMP_NAME,ACCEPT_ORG_CODE,ACCEPT_ORG_NAME,ORDER_CREATE_TIME,MODIFY_ORG_CODE FROM CRM_ORDER where   UPLOAD_STATUS=2 and COMPUTER_CPU_ID=@ComputerCPUID  union  SELECT Id,CREATE_USER_CODE,CREATE_ORG_CODE,SENDER_NAME,SENDER_ADDRESS,SENDER_MOBILE,SENDER_PHONE,SENDER_PROV_ID,SENDER_PROV_NAME,SENDER_CITY_ID,SENDER_CITY_NAME,SENDER_COUNTY_ID,SENDER_COUNTY_NAME,RECIPIENT_NAME,RECIPIENT_ADDRESS,RECIPIENT_MOBILE,RECIPIENT_PHONE,RECIPIENT_PROV_ID,RECIPIENT_PROV_NAME,RECIPIENT_CITY_ID ,RECIPIENT_CITY_NAME,RECIPIENT_COUNTY_ID,RECIPIENT_COUNTY_NAME,GOODS_NAME,GOODS_QTY,GOODS_WEIGHT,GOODS_LENGTH,GOODS_WIDTH,GOODS_HEIGHT,REMARK,ACCEPT_EMP_CODE,ACCEPT_EMP_NAME,ACCEPT_ORG_CODE,ACCEPT_ORG_NAME,ORDER_CREATE_TIME,MODIFY_ORG_CODE FROM CRM_ORDER where   UPLOAD_STATUS=3 and COMPUTER_CPU_ID=@ComputerCPUID";

            /// <summary>
            /// Updates the status, message and modify time of one order, matched by Id.
            /// </summary>
            public const string UpdateOrderUploadStatusSql = "UPDATE CRM_ORDER SET UPLOAD_STATUS=@UploadStatus,UPLOAD_MESSAGE=@UploadMessage,MODIFY_TIME=@ModifyTime WHERE Id=@Id";

            /// <summary>
            /// Same procedure call that OrderTotalCountOne writes inline. Fill runs this constant
            /// with the field parameter list.
            /// </summary>
            public const string OrderTotalCountOneSql = @"Exec Sp_OrderTotalCountByStationId @StationId";
        }


    }
}
