/*
 * Manages waybill-input records in the local CRM database through Dapper, and decides whether a
 * waybill must also go to remote services. Domestic entries with a positive goods value are first
 * checked locally and online by CheckInput. A remote match is updated through UpdateToService, and
 * other positive-value cases go to OnlineInsertWaybillInfo; all remaining entries are inserted
 * locally. Foreign entries are serialized to JSON and posted to foreignCalderenUrlCreate, and they
 * are stored locally only after the reply reports Success "Y". Every successful local insert or
 * update is followed by RemoveBillData for that waybill number, and the private SQL fields pair
 * with their parameter builders.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Dapper;
using Dapper.Data;
using Newtonsoft.Json;
using C5.Mdm.Service.Contract;
using C5.Exp.Service.Contract;
using NORRAREL.Framework.Client.DataAccess;
using NORRAREL.Framework.Core;
using NORRAREL.Framework.Client.Net;
using NORRAREL.SecurityCenter.Core;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using NORRAREL.Framework.Client.BaseCache;
using NORRAREL.Framework.Utility;
using NORRAREL.Framework.Core.Log;
using C5.Mdm.Client.Service;
using C5.Mdm.Client.Service.Model;
using System.Transactions;
using C5.Common;
using Microsoft.VisualBasic;

namespace C5.Exp.Client.BillInput
{
    public partial class BillInputDao
    {
        #region 国外KTP地址
        /// <summary>
        /// POST target for both foreign submission methods; InsertForignBillCheckAgain and
        /// InsertForeignBill send their JSON body here.
        /// </summary>
        private string foreignCalderenUrlCreate;
        private string foreignCalderenUrlUpdate;
        private string foreignCalderenUrlGet;
        #endregion
        #region 查询交接单运单接口私钥
        /// <summary>
        /// 私钥
        /// </summary>
        private readonly string publicKey;
        #endregion

        #region sql语句
        /// <summary>
        /// 更新
        /// </summary>
        private readonly string UpdateBillSql;

        /// <summary>
        /// 更新
        /// </summary>
        private readonly string UpdateForeignBillSql;

        /// <summary>
        /// 删除
        /// </summary>
        private readonly string DeleteBillSql;
        #endregion

        #region 运单录验证过后再次校验运单接口
        /// <summary>
        /// 在线验证运单归属
        /// </summary>
        /// <param name="waybillNo">运单号</param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int CheckInput(string waybillNo, ref WaybillInputInfo inputInfo)
        {
            // Declared outside the try so the finally block can release the connection; Release is
            // called only if a connection was actually created.
            DbFactory db = null;
            IDbConnection connection = null;
            try
            {
                db = new DbFactory(DataBaseName.CRM);
                connection = db.CreateDbConnection();
                List<ParameterInfo> sqlParameters = new List<ParameterInfo>()
                {
                    new ParameterInfo(BillInputParamsHelper.KeyWaybillNo, waybillNo),
                    new ParameterInfo(BillInputParamsHelper.KeyDeleteTag, DeleteTagType.未删除)
                };
                // The online check runs only when no non-deleted local row exists for this number.
                // If a local row already exists, control skips to the final return 0, so a return
                // of 1 always means a remote record was found.
                if (Convert.ToInt32(connection.ExecuteScalar(BillInputParamsHelper.CheckBillExistCountSql,
                   SqliteParamsHelper.ChangeDynamicParameters(sqlParameters))) < 1)
                {
                    try
                    {
                        // Both the inner and outer catch turn any service, serialization or
                        // parsing failure into 0, so callers cannot tell an error from "not
                        // found".
                        RequestFindWaybillNo requestInfo = new RequestFindWaybillNo { WaybillNo = waybillNo, OrgCode = AuthManager.AuthUserInfo.StationId };//查询条件 运单号+当前登录账号的网点编号
                        //先去正式库查询运单是否存在
                        string sendJson = JsonConvert.SerializeObject(requestInfo);
                        // A null or empty reply goes to the else branch and returns 0.
                        string re = ServiceInvoker.Invoke<IBillInputService, string>(s => s.CheckReInput(sendJson), "运单录入网点服务");
                        if (!string.IsNullOrEmpty(re))
                        {
                            BasicDataResponse<WaybillInputInfo> result = JsonConvert.DeserializeObject<BasicDataResponse<WaybillInputInfo>>(re);
                            // RetVal 5, RetVal 10, and RetVal 1 with no records all return 0
                            // without touching inputInfo.
                            if (result.RetVal == 5)
                            {
                                return 0;
                            }
                            if (result.RetVal == 1 && result.SyncRecords == null)
                            {
                                return 0;
                            }
                            if (result.RetVal == 10)
                            {
                                return 0;
                            }
                            // Takes RetVal 1 as a match only when the first record has a non-empty
                            // AuxOpCode. For example, RetVal 1 with AuxOpCode "" skips this branch
                            // and ends at return 0.
                            if (result.RetVal == 1 && result.SyncRecords != null && !string.IsNullOrEmpty(result.SyncRecords[0].AuxOpCode))
                            {
                                inputInfo = result.SyncRecords[0];
                                return 1;
                            }
                            // RetVal 2 counts as a match whatever AuxOpCode holds. If SyncRecords
                            // is an empty list, indexing [0] throws and the inner catch returns 0.
                            if (result.RetVal == 2 && result.SyncRecords != null)
                            {
                                inputInfo = result.SyncRecords[0];
                                return 1;
                            }
                        }
                        else
                        {
                            return 0;
                        }
                    }
                    catch (Exception)
                    {
                        return 0;//调用远程校验接口的异常时直接返回0  
                    }
                    // Reached for any RetVal not handled above, and for RetVal 1 with a blank
                    // AuxOpCode.
                    return 0;
                }
            }
            catch (Exception)
            {
                return 0;//调用远程校验接口的异常时直接返回 0 
            }
            finally
            {
                if (connection != null)
                {
                    db.Release(connection);
                }
            }
            // Reached only when the local count is at least 1.
            return 0;
        }
        /// <summary>
        /// 检验临时运单输入情况
        /// </summary>
        /// <param name="waybillNo"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int CheckInput(string waybillNo)
        {
            // The connection is opened before the try, so a failure here is not caught and reaches
            // the caller.
            DbFactory db = new DbFactory(DataBaseName.CRM);
            IDbConnection connection = db.CreateDbConnection();
            try
            {
                List<ParameterInfo> sqlParameters = new List<ParameterInfo>()
                {
                    new ParameterInfo(BillInputParamsHelper.KeyWaybillNo, waybillNo),
                    new ParameterInfo(BillInputParamsHelper.KeyDeleteTag, DeleteTagType.未删除)
                };
                // Returns the raw count of non-deleted rows, not a 0/1 flag; callers test it with
                // > 0.
                return Convert.ToInt32(connection.ExecuteScalar(BillInputParamsHelper.CheckBillExistCountSql,
                    SqliteParamsHelper.ChangeDynamicParameters(sqlParameters)));
            }
            catch (Exception)
            {
                // A failed query reads as 0, the same as an absent waybill.
                return 0;
            }
            finally
            {
                db.Release(connection);
            }
        }
        /// <summary>
        /// 删除7天以前的数据
        /// </summary>
        /// <param name="inputInfo"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int DeleteOldBillInput(DeleteBillInputInfo inputInfo)
        {
            // Has no try/catch, so a query failure reaches the caller.
            DbFactory db = new DbFactory(DataBaseName.CRM);
            IDbConnection connection = db.CreateDbConnection();
            // The result is the number of rows the delete statement affected.
            int result = connection.Execute(DeleteBillSql,
            SqliteParamsHelper.ChangeDynamicParameters(GetDeleteBillParameters(inputInfo)));
            db.Release(connection);
            return result;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        List<ParameterInfo> GetDeleteBillParameters(DeleteBillInputInfo info)
        {
            // The only bound value is the caller's CreateEndTime, so the cutoff comes entirely
            // from the caller, whatever the summary says.
            return new List<ParameterInfo>()
            {
              new ParameterInfo(BillInputParamsHelper.KeyCreateEndTime, info.CreateEndTime),
            };
        }

        #endregion


        #region 国外单提交复合单重新提交KTP接口
        /// <summary>
        /// 运单录入提交国际运单
        /// </summary>
        /// <param name="inputInfo">运单录入信息对象</param>
        /// <param name="customerStationCode">客户站代码</param>
        /// <param name="msg">成功失败消息</param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int InsertForignBillCheckAgain(WaybillInputInfo inputInfo, string customerStationCode, ref string msg)
        {
            // Maps the input entry to the foreign model whose Consignee fields drive the
            // conversion test and form the JSON body.
            AboardBillInputInfo calderenModel = BillInputModelChange.GetForeignBillInfo(inputInfo);
            string json = null; ;
            // The test checks province for Taiwan or Hong Kong and city for Hong Kong. It differs
            // from InsertForeignBill, which checks city for Taiwan instead. For example, province
            // 广东 with city 香港 is converted here but not there.
            if (calderenModel.Consignee.Province.Contains("台湾") || calderenModel.Consignee.Province.Contains("香港") || calderenModel.Consignee.City.Contains("香港"))
            {
                json = JsonConvert.SerializeObject(calderenModel);//将写好的方法转成json格式发送到KTP服务端（最好不要序列化发送的外层一般直接转成字符串发送）
                // The conversion runs on the whole serialized string, so every simplified
                // character in every field is changed, not only the address.
                json = Strings.StrConv(json, VbStrConv.TraditionalChinese, 0);//简体转换为繁体

            }
            else
            {
                json = JsonConvert.SerializeObject(calderenModel);//将写好的方法转成json格式发送到KTP服务端（最好不要序列化发送的外层一般直接转成字符串发送）
            }
            //重新提交KTP,参数对于
            string responseStr = ForeignHttpHelper.OpenPostRequest(foreignCalderenUrlCreate, json);

            // A null reply returns 0 and leaves msg as the caller passed it.
            if (responseStr != null)
            {
                ForeignUrlRespone foreignUrl = JsonConvert.DeserializeObject<ForeignUrlRespone>(responseStr);
                // Only the exact, case-sensitive string "Y" leads to the local insert.
                if (foreignUrl.Success == "Y")
                {
                    DbFactory db = new DbFactory(DataBaseName.CRM);
                    IDbConnection connection = db.CreateDbConnection();
                    try
                    {
                        // Inserts unconditionally, with no check for an existing local row, unlike
                        // InsertForeignBill.
                        int rows = connection.Execute(BillInputParamsHelper.InsertSql,
                        SqliteParamsHelper.ChangeDynamicParameters(GetInsertForeignBillParameters(inputInfo)));

                        db.Release(connection);
                        // Runs only after the insert succeeded, so a failed insert keeps the
                        // pending data.
                        RemoveBillData(inputInfo.WaybillNo);
                        return rows;
                    }
                    catch (Exception ex)
                    {
                        Logger.Write("运单数据重推失败");
                        ExceptionHelper.HandleException(ex, PolicyEmnu.GlobalPolicy);
                    }
                }
                // Reached when Success is not "Y" or the local insert threw; msg then carries the
                // remote message without the "GJ " prefix.
                msg = foreignUrl.Message;
            }
            return 0;
        }
        #endregion

        #region 非由3合1必须传到之前服务中的方法
        /// <summary>
        /// 插入运单录入信息
        /// </summary>
        /// <param name="inputInfo">运单录入信息对象</param>
        /// <param name="customerStationCode">客户站代码</param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int InsertBillCheckAgain(WaybillInputInfo inputInfo, string customerStationCode)
        {
            WaybillInputInfo waybillInfo = new WaybillInputInfo();
            // Entries with GoodsValue 0 or less skip all online handling and go straight to the
            // local insert below.
            if (inputInfo.GoodsValue > 0)
            {
                // On a remote match, the remote Id is copied onto the entry so UpdateToService
                // updates that record.
                if (CheckInput(inputInfo.WaybillNo, ref waybillInfo) > 0)//在线验证运单
                {
                    inputInfo.Id = waybillInfo.Id;
                    //更新运单信息.
                    string uploadMsg;
                    // If the service update fails, control falls through to the local insert, so
                    // the entry is still kept locally.
                    if (UpdateToService(inputInfo, customerStationCode, out uploadMsg))
                    {
                        return 1;
                    }
                }
                else
                {
                    // Any CheckInput result of 0 hands the entry to the online insert and returns
                    // its result with no local insert. That includes an existing local row and a
                    // failed remote check.
                    return OnlineInsertWaybillInfo(inputInfo);
                }
            }
            DbFactory db = new DbFactory(DataBaseName.CRM);
            IDbConnection connection = db.CreateDbConnection();
            #region 其它
            try
            {
                int rows = connection.Execute(BillInputParamsHelper.InsertSql,
                   SqliteParamsHelper.ChangeDynamicParameters(  GetInsertBillParameters(inputInfo,false)));
                db.Release(connection);
                RemoveBillData(inputInfo.WaybillNo);
                return rows;
            }
            catch (Exception ex)
            {
                // The log line is written before the exception handler; this is the only
                // difference from InsertBill.
                Logger.Write("运单数据重推失败");
                ExceptionHelper.HandleException(ex, PolicyEmnu.GlobalPolicy);
            }
            #endregion
            return 0;
        }
        #endregion

        #region 运单录入插入提交服务接口

        /// <summary>
        /// 插入运单录入信息
        /// </summary>
        /// <param name="inputInfo">运单录入信息对象</param>
        /// <param name="customerStationCode">客户站代码</param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int InsertBill(WaybillInputInfo inputInfo, string customerStationCode)
        {
            // Same branching as InsertBillCheckAgain, without the log line on a failed local
            // insert.
            WaybillInputInfo waybillInfo = new WaybillInputInfo();
            if (inputInfo.GoodsValue > 0)
            {
                if (CheckInput(inputInfo.WaybillNo, ref waybillInfo) > 0)//在线验证运单
                {
                    inputInfo.Id = waybillInfo.Id;
                    //更新运单信息.
                    string uploadMsg;
                    if (UpdateToService(inputInfo, customerStationCode, out uploadMsg))
                    {
                        return 1;
                    }
                }
                else
                {
                    // As in InsertBillCheckAgain, a local row or a failed check also leads here
                    // and bypasses the local insert.
                    return OnlineInsertWaybillInfo(inputInfo);
                }
            }
            DbFactory db = new DbFactory(DataBaseName.CRM);
            IDbConnection connection = db.CreateDbConnection();
            #region 其它
            try
            {
                int rows = connection.Execute(BillInputParamsHelper.InsertSql,
                   SqliteParamsHelper.ChangeDynamicParameters(GetInsertBillParameters(inputInfo, false)));
                db.Release(connection);
                RemoveBillData(inputInfo.WaybillNo);
                return rows;
            }
            catch (Exception ex)
            {
                ExceptionHelper.HandleException(ex, PolicyEmnu.GlobalPolicy);
            }
            #endregion
            return 0;
        }
        #endregion

        #region 国外单插入提交服务接口
        /// <summary>
        /// 运单录入提交国际运单
        /// </summary>
        /// <param name="inputInfo">运单录入信息对象</param>
        /// <param name="customerStationCode">客户站代码</param>
        /// <param name="msg">成功失败消息</param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int InsertForeignBill(WaybillInputInfo inputInfo, string customerStationCode, out string msg)
        {
            AboardBillInputInfo calderenModel = BillInputModelChange.GetForeignBillInfo(inputInfo);
            string json = null; ;
            // The Taiwan/Hong Kong test here checks city for Taiwan and province for Hong Kong or
            // Taiwan.
            if (calderenModel.Consignee.City.Contains("台湾") || calderenModel.Consignee.Province.Contains("香港") || calderenModel.Consignee.Province.Contains("台湾"))
            {
                json = JsonConvert.SerializeObject(calderenModel);//将写好的方法转成json格式发送到KTP服务端（最好不要序列化发送的外层一般直接转成字符串发送）
                json = Strings.StrConv(json, VbStrConv.TraditionalChinese, 0);//简体转换为繁体

            }
            else
            {
                json = JsonConvert.SerializeObject(calderenModel);//将写好的方法转成json格式发送到KTP服务端（最好不要序列化发送的外层一般直接转成字符串发送）
            }
            //重新提交KTP,参数对于
            string responseStr = ForeignHttpHelper.OpenPostRequest(foreignCalderenUrlCreate, json);

            if (responseStr != null)
            {
                ForeignUrlRespone foreignUrl = JsonConvert.DeserializeObject<ForeignUrlRespone>(responseStr);
                if (foreignUrl.Success == "Y")
                {
                    DbFactory db = new DbFactory(DataBaseName.CRM);
                    IDbConnection connection = db.CreateDbConnection();
                    // After remote success, an existing non-deleted local row is updated instead
                    // of inserted. In that path msg has no "GJ " prefix.
                    if (CheckInput(inputInfo.WaybillNo) > 0)
                    {
                        msg = foreignUrl.Message;
                        return UpdateForeignBill(inputInfo);
                    }
                    try
                    {
                        int rows = connection.Execute(BillInputParamsHelper.InsertSql,
                        SqliteParamsHelper.ChangeDynamicParameters(GetInsertForeignBillParameters(inputInfo)));
                        db.Release(connection);
                        RemoveBillData(inputInfo.WaybillNo);
                        // The "GJ " prefix marks messages from a successful local insert after
                        // remote acceptance.
                        msg = "GJ " + foreignUrl.Message;
                        return rows;
                    }
                    catch (Exception ex)
                    {
                        ExceptionHelper.HandleException(ex, PolicyEmnu.GlobalPolicy);
                    }
                }
                // Covers both a non-"Y" reply and a local insert that threw.
                msg = "GJ " + foreignUrl.Message;
            }
            else
            {
                // msg is an out parameter, so this branch must assign it; a null msg together with
                // 0 signals that the POST returned nothing.
                msg = null;
            }
            return 0;
        }
        #endregion


        #region 更新运单

        /// <summary>
        /// 更新运单信息
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int UpdateBill(WaybillInputInfo info, string customerStationCode)
        {
            DbFactory db = new DbFactory(DataBaseName.CRM);
            IDbConnection connection = db.CreateDbConnection();
            try
            {
                // Rows affected are returned, and RemoveBillData runs only when the update did not
                // throw.
                int rows = connection.Execute(UpdateBillSql,
                   SqliteParamsHelper.ChangeDynamicParameters(GetUpdateParams(info)));

                db.Release(connection);
                RemoveBillData(info.WaybillNo);
                return rows;
            }
            catch (Exception ex)
            {
                ExceptionHelper.HandleException(ex, PolicyEmnu.GlobalPolicy);
            }
            return 0;
        }


        #endregion

        #region 更新国外运单信息

        /// <summary>
        /// 更新国外运单信息
        /// </summary>
        /// <param name="info">运单录入对象</param>
        /// <returns>int</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int UpdateForeignBill(WaybillInputInfo info)
        {
            DbFactory db = new DbFactory(DataBaseName.CRM);
            IDbConnection connection = db.CreateDbConnection();
            try
            {
                // The same pattern as UpdateBill, but with the foreign statement and parameter
                // builder.
                int rows = connection.Execute(UpdateForeignBillSql,
                   SqliteParamsHelper.ChangeDynamicParameters(GetUpdateForeignParams(info)));
                db.Release(connection);
                RemoveBillData(info.WaybillNo);
                return rows;
            }
            catch (Exception ex)
            {
                ExceptionHelper.HandleException(ex, PolicyEmnu.GlobalPolicy);
            }
            return 0;
        }
        #endregion

        #region 更新本地数据库上传状态

        /// <summary>
        /// 更新本地数据库上传状态
        /// </summary>
        /// <param name="inputInfo">运单录入对象</param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int UpdateUploadStatus(WaybillInputInfo inputInfo)
        {
            try
            {
                DbFactory db = new DbFactory(DataBaseName.CRM);
                IDbConnection connection = db.CreateDbConnection();
                // Appends a WHERE clause to the shared UpdateSql base. The waybill number is bound
                // to @WaybillNo, and its value is compared with LIKE, not =.
                string sql = BillInputParamsHelper.UpdateSql + @" WHERE WaybillNo LIKE @WaybillNo ";
                // The base parameter list comes from GetUpdateParams; the status, message and
                // number are appended so they line up with the placeholders in the combined
                // statement.
                List<ParameterInfo> para = BillInputParamsHelper.GetUpdateParams();
                para.Add(new ParameterInfo(BillInputParamsHelper.KeyUploadStatus, inputInfo.UploadStatus));
                para.Add(new ParameterInfo(BillInputParamsHelper.KeyUploadMsg, inputInfo.UploadMsg));
                para.Add(new ParameterInfo(BillInputParamsHelper.KeyWaybillNo, inputInfo.WaybillNo));
                // Returns the number of rows whose upload status changed; 0 also covers a thrown
                // exception.
                int rows = connection.Execute(sql, SqliteParamsHelper.ChangeDynamicParameters(para));
                db.Release(connection);
                return rows;
            }
            catch (Exception ex)
            {
                ExceptionHelper.HandleException(ex, PolicyEmnu.GlobalPolicy);
            }
            return 0;
        }
        #endregion

        #region 删除

        /// <summary>
        /// 删除本地运单录入
        /// </summary>
        /// <param name="info">运单录入对象</param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int Delete(WaybillInputInfo info)
        {
            try
            {
                DbFactory db = new DbFactory(DataBaseName.CRM);
                IDbConnection connection = db.CreateDbConnection();
                // Uses the same UpdateSql base as UpdateUploadStatus rather than a delete
                // statement, narrowed to rows that also match info.Status.
                string sql = BillInputParamsHelper.UpdateSql +
                     @" WHERE WaybillNo LIKE @WaybillNo AND Status=@Status ";
                // Waybill number and Status are added on top of GetUpdateParams, so the Status
                // filter value is the caller's info.Status.
                List<ParameterInfo> InputParams = BillInputParamsHelper.GetUpdateParams();
                InputParams.Add(new ParameterInfo(BillInputParamsHelper.KeyWaybillNo, info.WaybillNo));
                InputParams.Add(new ParameterInfo(BillInputParamsHelper.KeyStatus, info.Status));
                // Rows whose Status differs from the one supplied are left untouched, and the
                // count reflects only matched rows.
                int rows = connection.Execute(sql,
                    SqliteParamsHelper.ChangeDynamicParameters(InputParams));
                db.Release(connection);
                return rows;
            }
            catch (Exception ex)
            {
                ExceptionHelper.HandleException(ex, PolicyEmnu.GlobalPolicy);
            }
            return 0;
        }
        #endregion
    }
}
