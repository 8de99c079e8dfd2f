/*
 * Stores and reads segment-input records (waybill number, sender and receiver province, city and
 * town codes, segment code, print and upload state) in table T_C5_INPUT_SEGMENT. Each public
 * method creates its own IDbHelper from DbHelperFactory, builds named DbParameters, runs one
 * statement and disposes the helper in a finally block. Errors go to
 * ExceptionHelper.HandleException, after which the method returns 0 or null. The paged queries
 * share GetSelectParams, which builds the WHERE text, and SafeSortField, which filters ORDER BY
 * text. GetSegmentInfoByWaybill tries the local table, then CalderenForServerDao, then
 * WaybillInputDao, and reports back through its ref errorMsg and isUpdate arguments.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using C5.Framework.Client.Core;
using NORRAREL.Framework.Client.CoreManager;
using Dapper.Data;
using NORRAREL.Framework.Client.DataAccess;
using Smart.Data;
using NORRAREL.Framework.Core;
using NORRAREL.Framework.Data.Model;
using NORRAREL.SecurityCenter.Core;
using System.Data.Common;
using System.Data;

namespace C5.Exp.Client.SegmentInput
{
    /// <summary>
    /// Holds no state besides the SQL strings, so calls do not depend on each other and any
    /// instance can serve any call; UpdateSegmentSql and SelectSegmentSql are instance fields, so
    /// they are built again for each new SegmentDao.
    /// </summary>
    public class SegmentDao
    {
        #region Sql

        private const string InsertSegmentSql =
            "INSERT INTO T_C5_INPUT_SEGMENT(ID,WAYBILL_NO,SEND_PROV_CODE,SEND_PROV,SEND_CITY_CODE,SEND_CITY,SEND_TOWN_CODE,SEND_TOWN,SEND_APP,RECEIVE_PROV_CODE,RECEIVE_PROV,RECEIVE_CITY_CODE,RECEIVE_CITY,RECEIVE_TOWN_CODE,RECEIVE_TOWN,RECEIVE_APP,SEGMENT_CODE,CREATE_USER_CODE,CREATE_USER_NAME,CREATE_TERMINAL,CREATE_TIME,PRINT_COUNT,PRINT_TIME,MODIFY_USER_CODE,MODIFY_USER_NAME,MODIFY_TERMINAL,MODIFY_TIME,SEGMENT_STATUS,UPLOAD_STATUS,UPLOAD_MSG,SOURCE_ORG_CODE,OPERATION_ORG_CODE,REMARK,IS_DELETE,DEVICE_CODE,CPU_ID,VERSION_NO,EXTEND1,EXTEND6)" +
            "VALUES(@Id,@WaybillNo,@SendProvCode,@SendProv,@SendCityCode,@SendCity,@SendTownCode,@SendTown,@SendApp,@ReceiveProvCode,@ReceiveProv,@ReceiveCityCode,@ReceiveCity,@ReceiveTownCode,@ReceiveTown,@ReceiveApp,@SegmentCode,@CreateUserCode,@CreateUserName,@CreateTerminal,@CreateTime,@PrintCount,@PrintTime,@ModifyUserCode,@ModifyUserName,@ModifyTerminal,@ModifyTime,@SegmentStatus,@UploadStatus,@UploadMsg,@SourceOrgCode,@OperationOrgCode,@Remark,@IsDelete,@DeviceCode,@CpuId,@VersionNo,@Extend1,@Extend2)";

        private readonly string UpdateSegmentSql = ParamsHelper.UpdateSql +
                                                   "SEND_PROV_CODE =@SendProvCode,SEND_PROV=@SendProv,SEND_CITY_CODE =@SendCityCode,SEND_CITY =@SendCity,SEND_TOWN_CODE =@SendTownCode,SEND_TOWN =@SendTown,SEND_APP =@SendApp,RECEIVE_PROV_CODE = @ReceiveProvCode,RECEIVE_PROV = @ReceiveProv,RECEIVE_CITY_CODE =@ReceiveCityCode,RECEIVE_CITY =@ReceiveCity,RECEIVE_TOWN_CODE = @ReceiveTownCode,RECEIVE_TOWN = @ReceiveTown,RECEIVE_APP = @ReceiveApp,SEGMENT_CODE =@SegmentCode,PRINT_COUNT =@PrintCount,SEGMENT_STATUS =@SegmentStatus,UPLOAD_STATUS =@UploadStatus,UPLOAD_MSG =@UploadMsg,OPERATION_ORG_CODE = @OperationOrgCode,IS_DELETE = @IsDelete,DEVICE_CODE = @DeviceCode,CPU_ID = @CpuId,VERSION_NO = @VersionNo,EXTEND6 = @Extend2 " +
                                                   @"WHERE WAYBILL_NO=@WaybillNo";

        /// <summary>
        /// Reads a single waybill's row, filtered by IS_DELETE so the caller decides which deletion
        /// flag counts; GetSegmentInputInfo binds 0. Unlike the insert and update text, this list
        /// reads EXTEND2, not EXTEND6.
        /// </summary>
        private readonly string SelectSegmentSql = "SELECT ID,WAYBILL_NO,SEND_PROV_CODE,SEND_PROV,SEND_CITY_CODE,SEND_CITY,SEND_TOWN_CODE,SEND_TOWN,SEND_APP,RECEIVE_PROV_CODE,RECEIVE_PROV,RECEIVE_CITY_CODE,RECEIVE_CITY,RECEIVE_TOWN_CODE,RECEIVE_TOWN,RECEIVE_APP,SEGMENT_CODE,CREATE_USER_CODE,CREATE_USER_NAME,CREATE_TERMINAL,CREATE_TIME,PRINT_COUNT,PRINT_TIME,MODIFY_USER_CODE,MODIFY_USER_NAME,MODIFY_TERMINAL,MODIFY_TIME,SEGMENT_STATUS,UPLOAD_STATUS,UPLOAD_MSG,SOURCE_ORG_CODE,OPERATION_ORG_CODE,REMARK,IS_DELETE,DEVICE_CODE,CPU_ID,VERSION_NO,EXTEND1,EXTEND2 FROM T_C5_INPUT_SEGMENT WHERE WAYBILL_NO=@WaybillNo AND IS_DELETE =@IsDelete";

        #endregion

        #region method

        /// <summary>
        /// Writes one new row from info, stamping the creator and modifier fields from
        /// AuthManager.AuthUserInfo and CoreTime.GetSystemTime instead of from info, and returns
        /// the helper's ExecuteNonQuery result, or 0 once the exception handler has run.
        /// </summary>
        public int Insert(SegmentInfo info)
        {
            // The helper is opened per call with the connection name passed unchanged; the finally
            // block below disposes it after the statement has run.
            IDbHelper helper =DbHelperFactory.CreateDbHelper("ytodb");
                // Assigns the Id on the caller's own object, so after Insert returns the caller
                // can read the generated key from info.Id.
                if (string.IsNullOrEmpty(info.Id))
                {
                    // Guid.NewGuid() formats with hyphens by default, so the key is "CRM" followed
                    // by 36 characters, 39 characters in all.
                    info.Id = "CRM" + Guid.NewGuid();
                  
                }
               // The creator and modifier columns come from the logged-in user, not from info, and
               // SOURCE_ORG_CODE is taken from AuthUserInfo.StationId, so any SourceOrgCode set on
               // info is ignored here.
               DbParameter[] parameters = new DbParameter[]
                                           {
                                               helper.CreateDbParameter("CreateUserCode",
                                                                        AuthManager.AuthUserInfo.LoginName),
                                               helper.CreateDbParameter("CreateUserName",
                                                                        AuthManager.AuthUserInfo.UserName),
                                               helper.CreateDbParameter("CreateTime",
                                                                        CoreTime.GetSystemTime),
                                               helper.CreateDbParameter("SourceOrgCode",
                                                                        AuthManager.AuthUserInfo.StationId),
                                               helper.CreateDbParameter("ModifyUserCode",
                                                                        AuthManager.AuthUserInfo.LoginName),
                                               helper.CreateDbParameter("ModifyUserName",
                                                                        AuthManager.AuthUserInfo.UserName),
                                               helper.CreateDbParameter("ModifyTime",
                                                                        CoreTime.GetSystemTime),
                                               helper.CreateDbParameter("Id", info.Id),
                                               helper.CreateDbParameter("WaybillNo", info.WaybillNo),
                                               helper.CreateDbParameter("SendProvCode", info.SendProvCode),
                                               helper.CreateDbParameter("SendProv", info.SendProv),
                                               helper.CreateDbParameter("SendCityCode", info.SendCityCode),
                                               helper.CreateDbParameter("SendCity", info.SendCity),
                                               helper.CreateDbParameter("SendTownCode", info.SendTownCode),
                                               helper.CreateDbParameter("SendTown", info.SendTown),
                                               helper.CreateDbParameter("SendApp", info.SendApp),
                                               helper.CreateDbParameter("ReceiveProvCode", info.ReceiveProvCode),
                                               helper.CreateDbParameter("ReceiveProv", info.ReceiveProv),
                                               helper.CreateDbParameter("ReceiveCityCode", info.ReceiveCityCode),
                                               helper.CreateDbParameter("ReceiveCity", info.ReceiveCity),
                                               helper.CreateDbParameter("ReceiveTownCode", info.ReceiveTownCode),
                                               helper.CreateDbParameter("ReceiveTown", info.ReceiveTown),
                                               helper.CreateDbParameter("ReceiveApp", info.ReceiveApp),
                                               helper.CreateDbParameter("SegmentCode", info.SegmentCode),
                                               helper.CreateDbParameter("PrintCount", info.PrintCount),
                                               helper.CreateDbParameter("PrintTime", info.PrintTime),
                                               helper.CreateDbParameter("SegmentStatus", info.SegmentStatus),
                                               helper.CreateDbParameter("UploadStatus", info.UploadStatus),
                                               helper.CreateDbParameter("UploadMsg", info.UploadMsg),
                                               helper.CreateDbParameter("OperationOrgCode", info.OperationOrgCode),
                                               helper.CreateDbParameter("Remark", info.Remark),
                                               helper.CreateDbParameter("IsDelete", info.IsDelete),
                                               helper.CreateDbParameter("DeviceCode", info.DeviceCode),
                                               helper.CreateDbParameter("CpuId", info.CpuId),
                                               helper.CreateDbParameter("VersionNo", info.VersionNo),
                                               helper.CreateDbParameter("CreateTerminal", info.CreateTerminal),
                                               helper.CreateDbParameter("ModifyTerminal", info.ModifyTerminal),
                                               helper.CreateDbParameter("Extend1", info.Extend1),
                                               helper.CreateDbParameter("Extend2", info.Extend2)
                                           };
                // Only the execution is guarded; the parameter array above is built before the try
                // block, so an exception while reading info or AuthUserInfo leaves the method
                // directly.
                try
                {
                    // Returns the helper's ExecuteNonQuery result unchanged; a caller that checks
                    // for a positive value treats 0 as a failed insert.
                    return helper.ExecuteNonQuery(CommandType.Text, InsertSegmentSql, parameters);
                }
                catch (Exception ex)
                {
                    // Only the statement text is logged, not the parameter values, so the waybill
                    // number has to be found from other logs.
                    Logger.Write("错误：" + InsertSegmentSql);
                    ExceptionHelper.HandleException(ex, PolicyEmnu.BussionPolicy);
                }
            finally
            {
                // Runs on both the success and the failure path, so the helper is released whether
                // the insert worked or not.
                helper.Dispose();
            }
            // Reached only when the catch block completes; returning 0 lets callers treat the
            // failed insert the same as zero affected rows.
            return 0;
        }

        /// <summary>
        /// Rewrites the row or rows whose WAYBILL_NO equals info.WaybillNo with the editable fields
        /// of info and the current user as modifier; it returns the affected-row count, which is 0
        /// when no row has that waybill number or when the statement failed.
        /// </summary>
        public int Update(SegmentInfo info)
        {
            // The helper is created outside the try block, so the finally block can always dispose
            // it.
            IDbHelper helper = DbHelperFactory.CreateDbHelper("ytodb");
            try
            {
            // Parameter building is inside the try block here, so an exception from AuthUserInfo
            // or from a null info is handled by the catch below.
            DbParameter[] parameters = new DbParameter[]
                                       {
                                           helper.CreateDbParameter("ModifyUserCode",
                                                                    AuthManager.AuthUserInfo.LoginName),
                                           helper.CreateDbParameter("ModifyUserName",
                                                                    AuthManager.AuthUserInfo.UserName),
                                           helper.CreateDbParameter("ModifyTime",
                                                                    CoreTime.GetSystemTime),
                                           helper.CreateDbParameter("WaybillNo", info.WaybillNo),
                                           helper.CreateDbParameter("SendProvCode", info.SendProvCode),
                                           helper.CreateDbParameter("SendProv", info.SendProv),
                                           helper.CreateDbParameter("SendCityCode", info.SendCityCode),
                                           helper.CreateDbParameter("SendCity", info.SendCity),
                                           helper.CreateDbParameter("SendTownCode", info.SendTownCode),
                                           helper.CreateDbParameter("SendTown", info.SendTown),
                                           helper.CreateDbParameter("SendApp", info.SendApp),
                                           helper.CreateDbParameter("ReceiveProvCode", info.ReceiveProvCode),
                                           helper.CreateDbParameter("ReceiveProv", info.ReceiveProv),
                                           helper.CreateDbParameter("ReceiveCityCode", info.ReceiveCityCode),
                                           helper.CreateDbParameter("ReceiveCity", info.ReceiveCity),
                                           helper.CreateDbParameter("ReceiveTownCode", info.ReceiveTownCode),
                                           helper.CreateDbParameter("ReceiveTown", info.ReceiveTown),
                                           helper.CreateDbParameter("ReceiveApp", info.ReceiveApp),
                                           helper.CreateDbParameter("SegmentCode", info.SegmentCode),
                                           helper.CreateDbParameter("PrintCount", info.PrintCount),
                                           helper.CreateDbParameter("SegmentStatus", info.SegmentStatus),
                                           helper.CreateDbParameter("UploadStatus", info.UploadStatus),
                                           helper.CreateDbParameter("UploadMsg", info.UploadMsg),
                                           helper.CreateDbParameter("OperationOrgCode", info.OperationOrgCode),
                                           helper.CreateDbParameter("IsDelete", info.IsDelete),
                                           helper.CreateDbParameter("DeviceCode", info.DeviceCode),
                                           helper.CreateDbParameter("CpuId", info.CpuId),
                                           helper.CreateDbParameter("VersionNo", info.VersionNo),
                                           helper.CreateDbParameter("ModifyTerminal", info.ModifyTerminal),
                                           helper.CreateDbParameter("Extend2", info.Extend2)
                                       };
                // A waybill number with no local row updates nothing and yields 0, the same value
                // the catch block returns.
                return helper.ExecuteNonQuery(CommandType.Text, UpdateSegmentSql, parameters);
            }
            catch (Exception ex)
            {
                Logger.Write("错误：" + InsertSegmentSql);
                // Business exceptions go through the BussionPolicy handler; whatever the handler
                // does, execution then continues to the return below.
                ExceptionHelper.HandleException(ex, PolicyEmnu.BussionPolicy);
                // Callers cannot tell a failure from an unmatched waybill because both produce 0.
                return 0;
            }
            finally
            {
                helper.Dispose();
            }
        }

        /// <summary>
        /// 补打插入
        /// </summary>
        /// <param name="waybillNo"></param>
        public int UpdatePrintCount(string waybillNo)
        {
            // Adds one to the print count of the given waybill's rows and returns the number of
            // rows touched.
            IDbHelper helper = DbHelperFactory.CreateDbHelper("ytodb");
            try
            {
                // The "+ 1 +" concatenation yields the literal "PRINT_COUNT+1", so the database
                // does the increment itself rather than writing back a value read earlier; under
                // standard SQL a NULL PRINT_COUNT stays NULL.
                string updateSql = "UPDATE T_C5_INPUT_SEGMENT SET PRINT_COUNT = PRINT_COUNT+" + 1 + " WHERE WAYBILL_NO =@WaybillNo";
                DbParameter[] parameters = new DbParameter[]
                                          {
                                              helper.CreateDbParameter("WaybillNo", waybillNo)
                                          };
                // Returns 0 when no row has that waybill number, which callers may see as "nothing
                // reprinted".
                return helper.ExecuteNonQuery(CommandType.Text, updateSql, parameters);
            }
            catch (Exception ex)
            {
                // This log line repeats the statement with the waybill value written in, so the
                // affected number appears in the log.
                Logger.Write("错误：UPDATE T_C5_INPUT_SEGMENT SET PRINT_COUNT = PRINT_COUNT+1 WHERE WAYBILL_NO =" +
                             waybillNo);
                ExceptionHelper.HandleException(ex, PolicyEmnu.BussionPolicy);
                // 0 after an exception, matching the result for an unknown waybill.
                return 0;
            }
            finally
            {
                // Disposal runs whether the update succeeded or failed.
                helper.Dispose();
            }
        }

        /// <summary>
        /// 录入时更新状态
        /// </summary>
        /// <param name="dateTime"></param>
        /// <param name="waybillNo"></param>
        /// <param name="status"></param>
        /// <returns></returns>
        public int UpdatePrintStatus(string waybillNo, int status, DateTime dateTime)
        {
            // Sets the segment status and print time for one waybill's rows and returns the
            // affected-row count, or 0 on failure.
            IDbHelper helper = DbHelperFactory.CreateDbHelper("ytodb");
            try
            {
                // Parameters are bound by name, so their order here need not follow the order of
                // the placeholders in the statement.
                DbParameter[] parameters = new DbParameter[]
                                           {
                                               helper.CreateDbParameter("SegmentStatus", status),
                                               helper.CreateDbParameter("WaybillNo", waybillNo),
                                               helper.CreateDbParameter("PrintTime", dateTime)
                                           };
                // Only SEGMENT_STATUS and PRINT_TIME change; PRINT_COUNT and the modifier columns
                // keep their previous values, so a print count has to go through UpdatePrintCount.
                string updateSql =
                    "UPDATE T_C5_INPUT_SEGMENT SET SEGMENT_STATUS =@SegmentStatus,PRINT_TIME=@PrintTime WHERE WAYBILL_NO =@WaybillNo";
                // Returns how many rows matched the waybill number, 0 when none did.
                return helper.ExecuteNonQuery(CommandType.Text, updateSql, parameters);
            }
            catch (Exception ex)
            {
                // This text is built only for the log and is never executed; it shows the status,
                // time and waybill values written inline.
                Logger.Write("错误：" + "UPDATE T_C5_INPUT_SEGMENT SET SEGMENT_STATUS =" + status + ",PRINT_TIME=" +
                             dateTime + "WHERE WAYBILL_NO ='" + waybillNo + "'");
                ExceptionHelper.HandleException(ex, PolicyEmnu.BussionPolicy);
                // Returns 0 once the handler has run, the same as for a waybill with no row.
                return 0;
            }
            finally
            {
                helper.Dispose();
            }
        }

        /// <summary>
        /// 更新录入单状态
        /// </summary>
        /// <param name="segmentInfo"></param>
        /// <returns></returns>
        public int UpdateUploadStatus(SegmentInfo segmentInfo)
        {
            // Records the result of an upload attempt (status, message and time) for the row or
            // rows carrying segmentInfo.WaybillNo and returns the affected-row count.
            IDbHelper helper = DbHelperFactory.CreateDbHelper("ytodb");
            try
            {
                // The modifier parameters are bound alongside the three upload values; only the
                // names that appear in the statement below are used as placeholders.
                DbParameter[] parameters = new DbParameter[]
                                           {
                                               helper.CreateDbParameter("ModifyUserCode",
                                               AuthManager.AuthUserInfo.LoginName),
                                               helper.CreateDbParameter("ModifyUserName",
                                               AuthManager.AuthUserInfo.UserName),
                                               helper.CreateDbParameter("ModifyTime",
                                               CoreTime.GetSystemTime),
                                               helper.CreateDbParameter("WaybillNo", segmentInfo.WaybillNo),
                                               helper.CreateDbParameter("UploadStatus", segmentInfo.UploadStatus),
                                               helper.CreateDbParameter("UploadMsg", segmentInfo.UploadMsg),
                                               helper.CreateDbParameter("UploadTime", segmentInfo.UploadTime)
                                           };
                // UPLOAD_TIME is set only here; it is not in the insert or single-row select
                // lists, and FindUploadData reads it back through SELECT *.
                return helper.ExecuteNonQuery(CommandType.Text,
                                              "UPDATE T_C5_INPUT_SEGMENT SET UPLOAD_STATUS = @UploadStatus,UPLOAD_MSG =@UploadMsg,UPLOAD_TIME =@UploadTime WHERE WAYBILL_NO = @WaybillNo",
                                              parameters);
            }
            catch (Exception ex)
            {
                Logger.Write("错误：" + InsertSegmentSql);
                ExceptionHelper.HandleException(ex, PolicyEmnu.BussionPolicy);
                // 0 signals failure after the handler, as in the other update methods.
                return 0;
            }
            finally
            {
                // The helper is disposed on every path through the method.
                helper.Dispose();
            }
        }

        /// <summary>
        /// 根据运单号获取本地三段码信息
        /// </summary>
        /// <param name="waybillNo"></param>
        /// <returns></returns>
        public SegmentInfo GetSegmentInputInfo(string waybillNo)
        {
            // Returns the stored row for a waybill number with IS_DELETE = 0, an empty SegmentInfo
            // when no row matches, or null when the read fails.
            IDbHelper helper = DbHelperFactory.CreateDbHelper("ytodb");
            // Starting from an empty object means "no row" returns an instance whose WaybillNo is
            // null, not null itself; GetSegmentInfoByWaybill checks WaybillNo for this reason.
            SegmentInfo info = new SegmentInfo();
            try
            {
                // The deletion flag is bound as 0, so rows marked with any other IS_DELETE value
                // are never returned here.
                var param = new DbParameter[]
                                       {
                                            helper.CreateDbParameter("WaybillNo", waybillNo),
                                            helper.CreateDbParameter("IsDelete", 0)
                                       };
                // The callback's return value replaces info, so whatever the callback built
                // becomes the method's result.
                info = helper.ExecuteReader(CommandType.Text, SelectSegmentSql, dr =>
                {
                    // When several rows share the waybill number, each one overwrites info, so the
                    // last row the reader returns wins.
                    while (dr.Read())
                    {
                        // Columns are read by name, so the column order in SelectSegmentSql does
                        // not matter; Convert.ToInt32 on an int returns the same value, and
                        // Extend1 is an integer read from EXTEND1.
                        info = new SegmentInfo()
                        {
                            Id = dr.GetString("ID"),
                            WaybillNo = dr.GetString("WAYBILL_NO"),
                            SendProvCode = dr.GetString("SEND_PROV_CODE"),
                            SendProv = dr.GetString("SEND_PROV"),
                            SendCityCode = dr.GetString("SEND_CITY_CODE"),
                            SendCity = dr.GetString("SEND_CITY"),
                            SendTownCode = dr.GetString("SEND_TOWN_CODE"),
                            SendTown = dr.GetString("SEND_TOWN"),
                            SendApp = dr.GetString("SEND_APP"),
                            ReceiveProvCode = dr.GetString("RECEIVE_PROV_CODE"),
                            ReceiveProv = dr.GetString("RECEIVE_PROV"),
                            ReceiveCityCode = dr.GetString("RECEIVE_CITY_CODE"),
                            ReceiveCity = dr.GetString("RECEIVE_CITY"),
                            ReceiveTownCode = dr.GetString("RECEIVE_TOWN_CODE"),
                            ReceiveTown = dr.GetString("RECEIVE_TOWN"),
                            ReceiveApp = dr.GetString("RECEIVE_APP"),
                            SegmentCode = dr.GetString("SEGMENT_CODE"),
                            CreateUserCode = dr.GetString("CREATE_USER_CODE"),
                            CreateUserName = dr.GetString("CREATE_USER_NAME"),
                            CreateTerminal = dr.GetString("CREATE_TERMINAL"),
                            CreateTime = dr.GetDateTime("CREATE_TIME"),
                            PrintCount = dr.GetInt32("PRINT_COUNT"),
                            PrintTime = dr.GetDateTime("PRINT_TIME"),
                            ModifyUserCode = dr.GetString("MODIFY_USER_CODE"),
                            ModifyUserName = dr.GetString("MODIFY_USER_NAME"),
                            ModifyTerminal = dr.GetString("MODIFY_TERMINAL"),
                            ModifyTime = dr.GetDateTime("MODIFY_TIME"),
                            SegmentStatus = Convert.ToInt32(dr.GetInt32("SEGMENT_STATUS")),
                            UploadStatus = Convert.ToInt32(dr.GetInt32("UPLOAD_STATUS")),
                            UploadMsg = dr.GetString("UPLOAD_MSG"),
                            SourceOrgCode = dr.GetString("SOURCE_ORG_CODE"),
                            OperationOrgCode = dr.GetString("OPERATION_ORG_CODE"),
                            Remark = dr.GetString("REMARK"),
                            IsDelete = Convert.ToInt32(dr.GetInt32("IS_DELETE")),
                            DeviceCode = dr.GetString("DEVICE_CODE"),
                            CpuId = dr.GetString("CPU_ID"),
                            VersionNo = dr.GetString("VERSION_NO"),
                            Extend1 = Convert.ToInt32(dr.GetInt32("EXTEND1")),
                            Extend2 = dr.GetString("EXTEND2")
                        };
                    }
                    // The reader is disposed inside the callback once every row has been consumed.
                    dr.Dispose();
                    return info;
                }, param);
                // Returns either the mapped row or the empty object created at the start.
                return info;
            }
            catch (Exception ex)
            {
                // After handling, control falls through to the final return, so a read failure
                // yields null rather than the empty object.
                ExceptionHelper.HandleException(ex, PolicyEmnu.BussionPolicy);
            }
            finally
            {
                // Disposal also runs before the return statements inside the try block.
                helper.Dispose();
            }
            // Reached only after an exception; the null lets callers tell a failed read apart from
            // a waybill that has no row.
            return null;
        }

        /// <summary>
        /// 上传明细数据
        /// </summary>
        /// <param name="criterion"></param>
        /// <param name="sortFiled"></param>
        /// <returns></returns>
        public IList<SegmentJsonInfo> FindUploadData(SegmentCriterion criterion, string sortFiled)
        {
            // Returns at most 100 rows for one CPU_ID and upload status whose CREATE_TIME lies in
            // the inclusive range given by criterion, mapped to SegmentJsonInfo, or null on
            // failure.
            IDbHelper helper = DbHelperFactory.CreateDbHelper("ytodb");
            // TOP(100) limits each call to 100 rows. The ORDER BY text comes from SafeSortField;
            // the ?? default applies only when sortFiled is null, while text with disallowed
            // characters becomes " CREATE_TIME DESC " inside SafeSortField.
            string sql = "SELECT TOP(100) * FROM T_C5_INPUT_SEGMENT WHERE CPU_ID = @CpuId AND UPLOAD_STATUS =@UploadStatus AND CREATE_TIME >=@CreateStartTime AND CREATE_TIME <=@CreateEndTime ORDER BY " + (SafeSortField(sortFiled) ?? " CREATE_TIME DESC ");
            try
            {
                // All four criteria are always bound, with no skipping of empty values, so each of
                // them has to be set for the filter to behave as intended.
                var parameters = new[]
                                     {
                                         helper.CreateDbParameter("CpuId", criterion.CpuId),
                                         helper.CreateDbParameter("UploadStatus", criterion.UploadStatus),
                                         helper.CreateDbParameter("CreateStartTime", criterion.CreateStartTime),
                                         helper.CreateDbParameter("CreateEndTime", criterion.CreateEndTime),
                                     };
                // The rows are mapped inside the reader callback, and the list it returns becomes
                // this method's result.
                return helper.ExecuteReader(CommandType.Text, sql, dr =>
                {
                    // An empty list, not null, is returned when no row matches the filter.
                    IList<SegmentJsonInfo> info = new List<SegmentJsonInfo>();
                    while (dr.Read())
                    {
                        // This mapping leaves out SEGMENT_STATUS, UPLOAD_STATUS, UPLOAD_MSG,
                        // IS_DELETE, VERSION_NO and EXTEND1, adds UPLOAD_TIME, and fills Extend2
                        // from EXTEND6, the column the insert and update statements write.
                        var model = new SegmentJsonInfo()
                                        {
                                            CpuId = dr.GetString("CPU_ID"),
                                            CreateTerminal = dr.GetString("CREATE_TERMINAL"),
                                            CreateTime = dr.GetDateTime("CREATE_TIME"),
                                            CreateUserCode = dr.GetString("CREATE_USER_CODE"),
                                            CreateUserName = dr.GetString("CREATE_USER_NAME"),
                                            DeviceCode = dr.GetString("DEVICE_CODE"),
                                            Id = dr.GetString("ID"),
                                            ModifyUserCode = dr.GetString("MODIFY_USER_CODE"),
                                            ModifyUserName = dr.GetString("MODIFY_USER_NAME"),
                                            ModifyTerminal = dr.GetString("MODIFY_TERMINAL"),
                                            ModifyTime = dr.GetDateTime("MODIFY_TIME"),
                                            OperationOrgCode = dr.GetString("OPERATION_ORG_CODE"),
                                            PrintCount = dr.GetInt32("PRINT_COUNT"),
                                            PrintTime = dr.GetDateTime("PRINT_TIME"),
                                            SendProvCode = dr.GetString("SEND_PROV_CODE"),
                                            SendProv = dr.GetString("SEND_PROV"),
                                            SendCityCode = dr.GetString("SEND_CITY_CODE"),
                                            SendCity = dr.GetString("SEND_CITY"),
                                            SendTownCode = dr.GetString("SEND_TOWN_CODE"),
                                            SendTown = dr.GetString("SEND_TOWN"),
                                            SendApp = dr.GetString("SEND_APP"),
                                            ReceiveProvCode = dr.GetString("RECEIVE_PROV_CODE"),
                                            ReceiveProv = dr.GetString("RECEIVE_PROV"),
                                            ReceiveCityCode = dr.GetString("RECEIVE_CITY_CODE"),
                                            ReceiveCity = dr.GetString("RECEIVE_CITY"),
                                            ReceiveTownCode = dr.GetString("RECEIVE_TOWN_CODE"),
                                            ReceiveTown = dr.GetString("RECEIVE_TOWN"),
                                            ReceiveApp = dr.GetString("RECEIVE_APP"),
                                            SegmentCode = dr.GetString("SEGMENT_CODE"),
                                            Remark = dr.GetString("REMARK"),
                                            SourceOrgCode = dr.GetString("SOURCE_ORG_CODE"),
                                            WaybillNo = dr.GetString("WAYBILL_NO"),
                                            UploadTime = dr.GetDateTime("UPLOAD_TIME"),
                                            Extend2 = dr.GetString("EXTEND6")
                                        };

                        // Rows keep the order chosen by the ORDER BY clause.
                        info.Add(model);
                    }
                    // The reader is released before the list is handed back.
                    dr.Dispose();
                    return info;
                }, parameters);
            }
            catch (Exception ex)
            {
                ExceptionHelper.HandleException(ex, PolicyEmnu.BussionPolicy);
                // Null after a failure, which is different from the empty list returned when
                // nothing matched.
                return null;
            }
            finally
            {
                // Disposal runs on the success path as well as after a failure.
                helper.Dispose();
            }
        }

        /// <summary>
        /// 查询录入信息的总条数
        /// </summary>
        /// <param name="pageCriterion"></param>
        /// <returns></returns>
        public int FindPageInfoCount(PageCriterion<SegmentCriterion> pageCriterion)
        {
            // Counts the rows that match the filter built by GetSelectParams and returns that
            // count, or 0 when no parameter was produced or the query failed.
            IDbHelper helper = DbHelperFactory.CreateDbHelper("ytodb");
            try
            {
                // The $Where$ token is replaced only after GetSelectParams has produced the
                // condition text.
                string sql = "SELECT COUNT(*) FROM T_C5_INPUT_SEGMENT WHERE $Where$ ";
                string where = "";
                // The where text always starts with the IS_DELETE = 0 condition, and paras holds
                // only the values that the text refers to by name.
                List<ParameterInfo> paras = GetSelectParams(pageCriterion.Criterion, out where);
                // When no parameter was produced, the count query is not run at all and the method
                // returns 0, even though the IS_DELETE condition alone could have been used.
                if (paras.Count > 0)
                {
                    DbParameter[] parameters = new DbParameter[paras.Count];
                    for (int i = 0; i < paras.Count; i++)
                    {
                       // Each ParameterInfo is turned into a provider parameter with the same
                       // name, so the names match the @ placeholders in the where text.
                       parameters[i] = helper.CreateDbParameter(paras[i].Name, paras[i].Value);
                    }
                    sql = sql.Replace("$Where$", where);
                    // COUNT(*) comes back as an object, and Convert.ToInt32 turns it into the int
                    // that paging uses.
                    return Convert.ToInt32(helper.ExecuteScalar(CommandType.Text, sql, parameters));
                }
            }
            catch (Exception ex)
            {
                // Uses DataAccessPolicy, unlike the BussionPolicy handling in the rest of the
                // class.
                ExceptionHelper.HandleException(ex, PolicyEmnu.DataAccessPolicy);
            }
            finally
            {
                helper.Dispose();
            }
            // 0 covers three cases: no parameters, a failed count, and a genuine count of 0.
            return 0;
        }

        private List<ParameterInfo> GetSelectParams(SegmentCriterion info, out string where)
        {
            // The where text starts as " IS_DELETE= 0", because 0.ToString() gives "0", so deleted
            // rows are excluded from every query built here.
            List<ParameterInfo> paras = new List<ParameterInfo>();
            where = " IS_DELETE= " + 0.ToString();

            // A waybill number takes priority: the method returns at once with one parameter, and
            // every other criterion is ignored.
            if (!string.IsNullOrEmpty(info.WaybillNo))
            {
                where = where + " AND WAYBILL_NO=@WaybillNo";
                paras.Add(new ParameterInfo("WaybillNo", info.WaybillNo));
                return paras;
            }
            // Likewise an Id filter is used alone and ends the method, but only when no waybill
            // number was given.
            if (!string.IsNullOrEmpty(info.Id))
            {
                where = where + " AND ID=@Id";
                paras.Add(new ParameterInfo("Id", info.Id));
                return paras;
            }
            // Both time bounds are strict (> and <), so a row created exactly on a bound is
            // excluded, unlike the inclusive range in FindUploadData.
            if (info.CreateStartTime != null)
            {
                where = where + " AND CREATE_TIME>@CreateStartTime ";
                paras.Add(new ParameterInfo("CreateStartTime", info.CreateStartTime));
            }
            if (info.CreateEndTime != null)
            {
                where = where + " AND CREATE_TIME<@CreateEndTime ";
                paras.Add(new ParameterInfo("CreateEndTime", info.CreateEndTime));
            }

            // CPU_ID and SOURCE_ORG_CODE are added only when their text is non-empty, so an empty
            // string means "no filter".
            if (!string.IsNullOrEmpty(info.CpuId))
            {
                where = where + " AND CPU_ID=@CpuId ";
                paras.Add(new ParameterInfo("CpuId", info.CpuId));
            }

            if (!string.IsNullOrEmpty(info.SourceOrgCode))
            {
                where = where + " AND SOURCE_ORG_CODE=@SourceOrgCode ";
                paras.Add(new ParameterInfo("SourceOrgCode", info.SourceOrgCode));
            }
            // The SEGMENT_STATUS clause is appended only for the values 1, 2 or 3, but the
            // parameter is added whenever this outer test passes; for any other value the status
            // does not filter, yet paras becomes non-empty, which lets the callers run their
            // query.
            if (!string.IsNullOrEmpty(info.SegmentStatus.ToString()))
            {
                if (info.SegmentStatus == 1)
                {
                    where = where + " AND SEGMENT_STATUS=@SegmentStatus ";
                }
                else if (info.SegmentStatus == 2)
                {
                    where = where + " AND SEGMENT_STATUS=@SegmentStatus ";
                }
                else if (info.SegmentStatus == 3)
                {
                    where = where + " AND SEGMENT_STATUS=@SegmentStatus ";
                }
                paras.Add(new ParameterInfo("SegmentStatus", info.SegmentStatus));
            }
            // The list can be empty only when none of the tests above added a parameter.
            return paras;
        }

        /// <summary>
        /// 录入查询
        /// </summary>
        /// <param name="pageCriterion"></param>
        /// <returns></returns>
        public IList<SegmentInfo> FindPageInfo(PageCriterion<SegmentCriterion> pageCriterion)
        {
            // Builds the sort text from the criterion's field and direction, for example
            // "CREATE_TIME" and "DESC" give "CREATE_TIME DESC", and delegates to the overload
            // below.
            string orderFiled;
            if (!string.IsNullOrEmpty(pageCriterion.OrderField))
            {
                // The combined text still passes through SafeSortField in the overload, so a field
                // or direction containing a disallowed character falls back to " CREATE_TIME DESC
                // ".
                orderFiled = pageCriterion.OrderField + " " + pageCriterion.OrderTypeString;
            }
            else
            {
                // The default puts the newest records first.
                orderFiled = " CREATE_TIME DESC ";
            }
            return FindPageInfo(pageCriterion, orderFiled);
        }

        /// <summary>
        /// 录入查询
        /// </summary>
        /// <param name="pageCriterion"></param>
        /// <param name="sortField"></param>
        /// <returns></returns>
        public IList<SegmentInfo> FindPageInfo(PageCriterion<SegmentCriterion> pageCriterion, string sortField)
        {
            // Returns one page of rows that match GetSelectParams, sorted by the filtered
            // sortField, or null when no parameter was produced or the query failed.
            IDbHelper helper = DbHelperFactory.CreateDbHelper("ytodb");
            try
            {
                string where = " ";
                // The " " assigned just above is replaced, since an out argument is always
                // assigned by GetSelectParams.
                List<ParameterInfo> paras = GetSelectParams(pageCriterion.Criterion, out where);
                // Without parameters no query runs and the method ends with the final return null,
                // so the caller must supply at least one criterion.
                if (paras.Count > 0)
                {
                    DbParameter[] parameters = new DbParameter[paras.Count];
                    for (int i = 0; i < paras.Count; i++)
                    {
                        parameters[i] = helper.CreateDbParameter(paras[i].Name, paras[i].Value);
                    }
                    // PageIndex + 1 is passed, so a criterion PageIndex of 0 is requested from
                    // GetPageSelectSql as page 1; a null sortField stays null here, since
                    // SafeSortField returns null unchanged.
                    string sql = DBHelper.GetPageSelectSql("T_C5_INPUT_SEGMENT", "*", SafeSortField(sortField), where,
                                                            pageCriterion.PageIndex + 1, pageCriterion.PageSize, null);
                    // The rows are mapped in the reader callback, and the list it builds is
                    // returned as the page.
                    return helper.ExecuteReader(CommandType.Text, sql, dr =>
                    {
                        // A page with no rows yields an empty list rather than null.
                        IList<SegmentInfo> list = new List<SegmentInfo>();
                        while (dr.Read())
                        {
                            // Same column-to-property mapping as GetSegmentInputInfo, including
                            // Extend2 read from EXTEND2.
                            SegmentInfo info = new SegmentInfo()
                                                   {
                                                       Id = dr.GetString("ID"),
                                                       WaybillNo = dr.GetString("WAYBILL_NO"),
                                                       SendProvCode = dr.GetString("SEND_PROV_CODE"),
                                                       SendProv = dr.GetString("SEND_PROV"),
                                                       SendCityCode = dr.GetString("SEND_CITY_CODE"),
                                                       SendCity = dr.GetString("SEND_CITY"),
                                                       SendTownCode = dr.GetString("SEND_TOWN_CODE"),
                                                       SendTown = dr.GetString("SEND_TOWN"),
                                                       SendApp = dr.GetString("SEND_APP"),
                                                       ReceiveProvCode = dr.GetString("RECEIVE_PROV_CODE"),
                                                       ReceiveProv = dr.GetString("RECEIVE_PROV"),
                                                       ReceiveCityCode = dr.GetString("RECEIVE_CITY_CODE"),
                                                       ReceiveCity = dr.GetString("RECEIVE_CITY"),
                                                       ReceiveTownCode = dr.GetString("RECEIVE_TOWN_CODE"),
                                                       ReceiveTown = dr.GetString("RECEIVE_TOWN"),
                                                       ReceiveApp = dr.GetString("RECEIVE_APP"),
                                                       SegmentCode = dr.GetString("SEGMENT_CODE"),
                                                       CreateUserCode = dr.GetString("CREATE_USER_CODE"),
                                                       CreateUserName = dr.GetString("CREATE_USER_NAME"),
                                                       CreateTerminal = dr.GetString("CREATE_TERMINAL"),
                                                       CreateTime = dr.GetDateTime("CREATE_TIME"),
                                                       PrintCount = dr.GetInt32("PRINT_COUNT"),
                                                       PrintTime = dr.GetDateTime("PRINT_TIME"),
                                                       ModifyUserCode = dr.GetString("MODIFY_USER_CODE"),
                                                       ModifyUserName = dr.GetString("MODIFY_USER_NAME"),
                                                       ModifyTerminal = dr.GetString("MODIFY_TERMINAL"),
                                                       ModifyTime = dr.GetDateTime("MODIFY_TIME"),
                                                       SegmentStatus = Convert.ToInt32(dr.GetInt32("SEGMENT_STATUS")),
                                                       UploadStatus = Convert.ToInt32(dr.GetInt32("UPLOAD_STATUS")),
                                                       UploadMsg = dr.GetString("UPLOAD_MSG"),
                                                       SourceOrgCode = dr.GetString("SOURCE_ORG_CODE"),
                                                       OperationOrgCode = dr.GetString("OPERATION_ORG_CODE"),
                                                       Remark = dr.GetString("REMARK"),
                                                       IsDelete = Convert.ToInt32(dr.GetInt32("IS_DELETE")),
                                                       DeviceCode = dr.GetString("DEVICE_CODE"),
                                                       CpuId = dr.GetString("CPU_ID"),
                                                       VersionNo = dr.GetString("VERSION_NO"),
                                                       Extend1 = Convert.ToInt32(dr.GetInt32("EXTEND1")),
                                                       Extend2 = dr.GetString("EXTEND2"),
                                                   };
                            // Rows keep the order produced by the paging query.
                            list.Add(info);
                        }
                        // The reader is released inside the callback before the list is returned.
                        dr.Dispose();
                        return list;
                    }, parameters);
                }
            }
            catch (Exception ex)
            {
                // Uses BussionNonePolicy, unlike the other query methods, after which control
                // reaches the null return.
                ExceptionHelper.HandleException(ex, PolicyEmnu.BussionNonePolicy);
            }
            finally
            {
                // Disposal runs before the return inside the try block as well.
                helper.Dispose();
            }
            // Null covers both a missing filter and a failed query.
            return null;
        }

        /// <summary>
        /// 排序字段只允许字母、数字、下划线、空格、逗号和点
        /// </summary>
        /// <param name="sortField"></param>
        /// <returns></returns>
        private static string SafeSortField(string sortField)
        {
            // The pattern allows word characters, whitespace, commas, periods and square brackets,
            // and nothing else; "CREATE_TIME DESC, ID" passes unchanged, while "CREATE_TIME DESC;"
            // contains ';' and is replaced. Null is returned as null so each caller can apply its
            // own default.
            if (sortField == null || Regex.IsMatch(sortField, @"^[\w\s,\.\[\]]*$"))
            {
                return sortField;
            }
            // Any sort text containing another character is discarded entirely rather than
            // trimmed.
            return " CREATE_TIME DESC ";
        }

        /// <summary>
        /// 获取三段码录入信息
        /// </summary>
        /// <param name="waybillNo"></param>
        /// <param name="pdaUrl"></param>
        /// <param name="materialUrl"></param>
        /// <param name="errorMsg"></param>
        /// <param name="isUpdate"></param>
        /// <returns></returns>
        public SegmentInfo GetSegmentInfoByWaybill(string waybillNo, string pdaUrl, string materialUrl, ref string errorMsg, ref bool isUpdate)
        {
            // Looks the waybill up in three places in order and stops at the first hit: the local
            // segment table, the server through CalderenForServerDao, then the local waybill input
            // record.
            SegmentInfo info;
            try
            {
                // GetSegmentInputInfo returns an empty object when there is no row, so the
                // WaybillNo check below tells a real match from no match.
                info = GetSegmentInputInfo(waybillNo);
                if (info != null && info.WaybillNo != null)
                {
                    // A local match sets isUpdate to true, so the caller knows the record already
                    // exists.
                    isUpdate = true;
                    return info;
                }
            }
            catch (Exception ex)
            {
                // The original exception is wrapped with a message naming the local lookup before
                // it is handled.
                ExceptionHelper.HandleException(new Exception("Find Local SegmentInfo Data Error:", ex), "BussionNone");
                // A failure at any stage returns null with errorMsg set, which callers can use to
                // tell it apart from "not found".
                errorMsg = ("获取本地三段码录入信息失败");
                return null;
            }
            try
            {
                // httpState is filled through the ref argument and compared below as text.
                string httpState = string.Empty;
                CalderenForServerDao calderenForServerDao = new CalderenForServerDao();
                info = calderenForServerDao.FindSegmentInfo(waybillNo, pdaUrl, ref httpState);
                // "1" with data returns the server record with isUpdate true, and "4" with data
                // returns it with isUpdate false.
                if (httpState == 1.ToString())
                {
                    if (info != null && info.WaybillNo != null)
                    {
                        isUpdate = true;
                        return info;
                    }
                }
                if (httpState == 4.ToString())
                {
                    if (info != null && info.WaybillNo != null)
                    {
                        isUpdate = false;
                        return info;
                    }
                }
                // States "0" and "-2" only clear isUpdate and continue to the waybill fallback;
                // any other state leaves isUpdate as the caller passed it.
                if (httpState == 0.ToString())
                {
                    isUpdate = false;
                }
                if (httpState == (-2).ToString())
                {
                    isUpdate = false;
                }


            }
            catch (Exception ex)
            {
                // The server failure is logged through Logger.Write rather than ExceptionHelper,
                // and the method stops without trying the local waybill data.
                Logger.Write(new Exception("Find Server SegmentInfo Data Error:", ex), "BussionNone");
                errorMsg = ("获取服务器三段码录入信息失败");
                return null;
            }
            try
            {
                // The fallback copies only the waybill number, the sender and receiver codes and
                // the source organisation from the waybill input record.
                WaybillInputDao waybillInput = new WaybillInputDao();
                WaybillInputInfo waybillInputInfo = waybillInput.GetWaybillInputInfo(waybillNo);
                // A record without SourceOrgCode is treated as missing, and the method ends with
                // null.
                if (waybillInputInfo != null && waybillInputInfo.SourceOrgCode != null)
                {
                    // Only the code properties are filled, so SendProv, SendCity and the other
                    // name fields stay null on this new object.
                    SegmentInfo segmentInfo = new SegmentInfo
                    {
                        WaybillNo = waybillInputInfo.WaybillNo,
                        SendProvCode = waybillInputInfo.SenderProv,
                        SendCityCode = waybillInputInfo.SenderCity,
                        SendTownCode = waybillInputInfo.SenderTown,
                        SendApp = waybillInputInfo.SenderApp,
                        ReceiveProvCode = waybillInputInfo.ReceiverProv,
                        ReceiveCityCode = waybillInputInfo.ReceiverCity,
                        ReceiveTownCode = waybillInputInfo.ReceiverTown,
                        ReceiveApp = waybillInputInfo.ReceiverApp,
                        SourceOrgCode = waybillInputInfo.SourceOrgCode
                    };

                    // Data built from the waybill input record is marked as new, so isUpdate is
                    // false.
                    isUpdate = false;
                    return segmentInfo;
                }

            }
            catch (Exception ex)
            {
                // Wrapped and handled like the local lookup, with its own errorMsg text.
                ExceptionHelper.HandleException(new Exception("Find Local WaybillInput Data Error:", ex), "BussionNone");
                errorMsg = ("获取本地录单数据失败");
                return null;
            }
            // Nothing was found anywhere; errorMsg keeps the value the caller passed in, which
            // lets callers tell this case from a failure.
            return null;
        }

        #endregion
    }
}
