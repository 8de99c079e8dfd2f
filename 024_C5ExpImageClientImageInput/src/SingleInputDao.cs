/*
 * Keeps a local SQLite store of hand-entered waybills in T_IMAGE_INPUT_WAYBILL and reads them back
 * for upload and for per-user counts. Saving goes through InsertBill, which checks whether the
 * waybill number exists and then either inserts or updates. Both paths bind one shared 57-entry
 * parameter array from GetUpdateParams, under a lock object exposed by FrmInputBill. Status and
 * retry updates also rewrite CREATE_TIME to the current CoreTime.SystemTime. Because of that, the
 * three-day upload window in GetUploadData(bool) and the 13:00 window in FindAlreadyUploadCount
 * both measure from the last status change, not from first entry.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SQLiteManager = C5.ExpImage.Client.Service.SQLiteHelper;
using System.Data.SQLite;
using System.Data;
using NPOI.HSSF.Util;
using NORRAREL.SecurityCenter.Core;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Core;
using C5.Mdm.Entity;
using C5.ExpImage.Client.Service;
using C5.CRM.Service.Contract.Data.Customer.RCustomer;

namespace C5.ExpImage.Client.ImageInput
{
    /// <summary>
    /// 单票录入访问数据库
    /// </summary>
    public class SingleInputDao
    {
        /// <summary>
        /// 保存运单录入信息
        /// </summary>
        private const string InsertBillSql = @"INSERT INTO T_IMAGE_INPUT_WAYBILL(ID,WAYBILL_NO,EXP_TYPE,OP_CODE,EFFECTIVE_TYPE_CODE ,EXPRESS_CONTENT_CODE,AUX_OP_CODE,SOURCE_ORG_CODE,DES_ORG_CODE ,PKG_QTY,WEIGHT,PKG_VOLUME,PKG_LENGTH,PKG_WIDTH,PKG_HEIGHT ,BILL_TYPE,TRANSPORT_TYPE_CODE,TRANS_AMT,TO_TRANS_FEE,SERVICE_FEE,GOODS_FEE  ,COLLECTION_FEE,SEND_TIME,SEND_CONTENT,IS_SEND_MSG,IP_ADDRESS  ,DEVICE_TYPE,VERSION_NO,SENDER_PHONE,SENDER_USER_CODE,SENDER_USER_NAME ,SENDER_TEL,SENDER_AREA,SENDER_AREA_APP,RECEIVE_PHONE,RECEIVE_USER_CODE  ,RECEIVE_USER_NAME,RECEIVE_TEL,RECEIVE_AREA,RECEIVE_AREA_APP   ,CREATE_TIME,CREATE_ORG_CODE,CREATE_TERMINAL,CREATE_USER_CODE ,CREATE_USER_NAME ,MODIFY_ORG_CODE,MODIFY_TERMINAL,MODIFY_USER_CODE,MODIFY_USER_NAME,MODIFY_TIME ,IS_DELETE,REMARK,UPLOAD_STATUS,TAKE_USER_CODE,TAKE_USER_NAME,CPU_ID,UPLOAD_COUNT ) VALUES  (@Id,@WayBillNo,@ExpType,@OpCode,@EffectiveTypeCode,@ExpressContentCode,@AuxOpCode,@SourceOrgCode,@DesOrgCode,@PkgQty,@Weight,@PkgVolume,@PkgLength,@PkgWidth,@PkgHeight,@BillType,@TransportTypeCode,@TransAmt,@ToTransFee,@ServiceFee,@GoodsFee,@CollectionFee,@SendTime,@SendContent,@IsSendMsg,@IPAddress,@DeviceType,@VersionNo,@SenderPhone,@SendUserCode,@SendUserName,@SenderTel,@SenderArea,@SenderAreaApp,@ReceivePhone,@ReceiveUserCode,@ReceiveUserName,@ReceiveTel,@ReceiveArea,@ReceiveAreaApp,@CreateTime,@CreateOrgCode,@CreateTerminal,@CreateUserCode,@CreateUserName,@ModifyOrgCode,@ModifyTerminal,@ModifyUserCode,@ModifyUserName,@ModifyTime,@IsDelete,@Remark,@UploadStatus ,@TakingEmpCode,@TakingEmpName,@CpuId,@UploadCount)";

        /// <summary>
        /// 更新运单录入信息SQL
        /// </summary>
        private const string UpdateBillSql = @"UPDATE T_IMAGE_INPUT_WAYBILL SET MODIFY_ORG_CODE=@MODIFYORGCODE,MODIFY_USER_CODE=@MODIFYUSERCODE,MODIFY_USER_NAME=@MODIFYUSERNAME,MODIFY_TIME=@MODIFYTIME, MODIFY_TERMINAL=@MODIFYTERMINAL,EFFECTIVE_TYPE_CODE=@EFFECTIVETYPECODE ,EXPRESS_CONTENT_CODE=@EXPRESSCONTENTCODE,AUX_OP_CODE=@AUXOPCODE,SOURCE_ORG_CODE=@SOURCEORGCODE,DES_ORG_CODE=@DESORGCODE,PKG_QTY=@PKGQTY,WEIGHT=@WEIGHT,PKG_VOLUME=@PKGVOLUME,PKG_LENGTH=@PKGLENGTH,PKG_WIDTH=@PKGWIDTH,PKG_HEIGHT=@PKGHEIGHT ,BILL_TYPE=@BILLTYPE,TRANSPORT_TYPE_CODE=@TRANSPORTTYPECODE,TRANS_AMT=@TRANSAMT,TO_TRANS_FEE=@TOTRANSFEE,SERVICE_FEE=@SERVICEFEE,GOODS_FEE=@GOODSFEE  ,COLLECTION_FEE=@CollectionFee,SEND_TIME=@SENDTIME,SEND_CONTENT=@SENDCONTENT,IS_SEND_MSG=@ISSENDMSG,IP_ADDRESS=@IPADDRESS ,DEVICE_TYPE= @DEVICETYPE,VERSION_NO=@VERSIONNO,SENDER_PHONE=@SENDERPHONE,SENDER_USER_CODE=@SENDUSERCODE,SENDER_USER_NAME=@SENDUSERNAME,SENDER_TEL=@SENDERTEL,SENDER_AREA=@SENDERAREA ,SENDER_AREA_APP=@SENDERAREAAPP,RECEIVE_PHONE=@RECEIVEPHONE,RECEIVE_USER_CODE=@RECEIVEUSERCODE  ,RECEIVE_USER_NAME=@RECEIVEUSERNAME,RECEIVE_TEL=@RECEIVETEL,RECEIVE_AREA=@RECEIVEAREA,RECEIVE_AREA_APP=@RECEIVEAREAAPP,REMARK=@REMARK,TAKE_USER_CODE=@TAKINGEMPCODE,TAKE_USER_NAME=@TAKINGEMPNAME,UPLOAD_COUNT=@UPLOADCOUNT  WHERE WAYBILL_NO=@WAYBILLNO ";

        /// <summary>
        /// The SELECT list matches the INSERT columns plus UPLOAD_MSG. The trailing space lets
        /// callers append a WHERE clause directly.
        /// </summary>
        private const string SelectUploadList = "SELECT ID,WAYBILL_NO,EXP_TYPE,OP_CODE,EFFECTIVE_TYPE_CODE,EXPRESS_CONTENT_CODE,AUX_OP_CODE,SOURCE_ORG_CODE,DES_ORG_CODE,PKG_QTY,WEIGHT,PKG_VOLUME,PKG_LENGTH,PKG_WIDTH,PKG_HEIGHT,BILL_TYPE,TRANSPORT_TYPE_CODE,TRANS_AMT,TO_TRANS_FEE,SERVICE_FEE,GOODS_FEE,COLLECTION_FEE,SEND_TIME,SEND_CONTENT,IS_SEND_MSG,IP_ADDRESS,DEVICE_TYPE,VERSION_NO,SENDER_PHONE,SENDER_USER_CODE,SENDER_USER_NAME,SENDER_TEL,SENDER_AREA,SENDER_AREA_APP,RECEIVE_PHONE,RECEIVE_USER_CODE,RECEIVE_USER_NAME,RECEIVE_TEL,RECEIVE_AREA,RECEIVE_AREA_APP,CREATE_TIME,CREATE_ORG_CODE,CREATE_TERMINAL,CREATE_USER_CODE,CREATE_USER_NAME,MODIFY_ORG_CODE,MODIFY_TERMINAL,MODIFY_USER_CODE,MODIFY_USER_NAME,MODIFY_TIME,IS_DELETE,REMARK,UPLOAD_STATUS,UPLOAD_MSG,TAKE_USER_CODE,TAKE_USER_NAME,CPU_ID,UPLOAD_COUNT FROM T_IMAGE_INPUT_WAYBILL ";
        /// <summary>
        /// Produces fixed-width "yyyy-MM-dd HH:mm:ss" text, the same shape SQLite's DATETIME()
        /// returns. Stored CREATE_TIME values are compared as plain strings in the queries below,
        /// and that only orders by time because every value has this width and field order.
        /// </summary>
        private readonly SimpleDateFormat simpleDate = new SimpleDateFormat("yyyy-MM-dd HH:mm:ss");
        /// <summary>
        /// 根据参数返回update  sql语句参数
        /// </summary>
        /// <param name="inputInfo"></param>
        /// <returns></returns>
        private SQLiteParameter[] GetUpdateParams(WaybillInputInfo inputInfo)
        {
            // Both InsertBillSql and UpdateBillSql use this array. Values are assigned below by
            // array index, not by name, so adding, removing or reordering an entry means
            // renumbering every later assignment. The UPDATE statement names only a subset of
            // these parameters.
            SQLiteParameter[] parameters = {
                               new SQLiteParameter("@ID", DbType.String)
							   ,new SQLiteParameter("@WAYBILLNO", DbType.String)
							   ,new SQLiteParameter("@EXPTYPE", DbType.String)
							   ,new SQLiteParameter("@OPCODE", DbType.Int32)
							   ,new SQLiteParameter("@EFFECTIVETYPECODE", DbType.String)
							   ,new SQLiteParameter("@EXPRESSCONTENTCODE", DbType.String)
							   ,new SQLiteParameter("@AUXOPCODE", DbType.String)
							   ,new SQLiteParameter("@SOURCEORGCODE", DbType.String)
							   ,new SQLiteParameter("@DESORGCODE", DbType.String)
							   ,new SQLiteParameter("@PKGQTY", DbType.Int32)
							   ,new SQLiteParameter("@WEIGHT", DbType.Decimal)
							   ,new SQLiteParameter("@PKGVOLUME", DbType.Decimal)
							   ,new SQLiteParameter("@PKGLENGTH", DbType.Decimal)
							   ,new SQLiteParameter("@PKGWIDTH", DbType.Decimal)
							   ,new SQLiteParameter("@PKGHEIGHT", DbType.Decimal)
							   ,new SQLiteParameter("@BILLTYPE", DbType.String)
							   ,new SQLiteParameter("@TRANSPORTTYPECODE", DbType.String)
							   ,new SQLiteParameter("@TRANSAMT", DbType.Decimal)
							   ,new SQLiteParameter("@TOTRANSFEE", DbType.Decimal)
							   ,new SQLiteParameter("@SERVICEFEE", DbType.Decimal)
							   ,new SQLiteParameter("@GOODSFEE", DbType.Decimal)
							   ,new SQLiteParameter("@COLLECTIONFEE", DbType.Decimal)
							   ,new SQLiteParameter("@SENDCONTENT", DbType.String)
							   ,new SQLiteParameter("@ISSENDMSG", DbType.String)
							   ,new SQLiteParameter("@IPADDRESS", DbType.String)
							   ,new SQLiteParameter("@DEVICETYPE", DbType.String)
							   ,new SQLiteParameter("@VERSIONNO", DbType.String)
							   ,new SQLiteParameter("@SENDERPHONE", DbType.String)
							   ,new SQLiteParameter("@SENDUSERCODE", DbType.String)
							   ,new SQLiteParameter("@SENDUSERNAME", DbType.String)
							   ,new SQLiteParameter("@SENDERTEL", DbType.String)
							   ,new SQLiteParameter("@SENDERAREA", DbType.String)
							   ,new SQLiteParameter("@SENDERAREAAPP", DbType.String)
							   ,new SQLiteParameter("@RECEIVEPHONE", DbType.String)
							   ,new SQLiteParameter("@RECEIVEUSERCODE", DbType.String)
							   ,new SQLiteParameter("@RECEIVEUSERNAME", DbType.String)
							   ,new SQLiteParameter("@RECEIVETEL", DbType.String)
							   ,new SQLiteParameter("@RECEIVEAREA", DbType.String)
							   ,new SQLiteParameter("@RECEIVEAREAAPP", DbType.String)
							   ,new SQLiteParameter("@CREATETIME", DbType.DateTime)
							   ,new SQLiteParameter("@CREATEORGCODE", DbType.String)
							   ,new SQLiteParameter("@CREATETERMINAL", DbType.String)
							   ,new SQLiteParameter("@CREATEUSERCODE", DbType.String)
							   ,new SQLiteParameter("@CREATEUSERNAME", DbType.String)
							   ,new SQLiteParameter("@MODIFYORGCODE", DbType.String)
							   ,new SQLiteParameter("@MODIFYTERMINAL", DbType.String)
							   ,new SQLiteParameter("@MODIFYUSERCODE", DbType.String)
							   ,new SQLiteParameter("@MODIFYUSERNAME", DbType.String)
							   ,new SQLiteParameter("@MODIFYTIME", DbType.DateTime)
							   ,new SQLiteParameter("@ISDELETE", DbType.String)
							   ,new SQLiteParameter("@REMARK", DbType.String)
							   ,new SQLiteParameter("@UPLOADSTATUS", DbType.String)
							   ,new SQLiteParameter("@TAKINGEMPCODE", DbType.String)
							   ,new SQLiteParameter("@TAKINGEMPNAME", DbType.String)
							   ,new SQLiteParameter("@CPUID", DbType.String)
							    ,new SQLiteParameter("@SENDTIME", DbType.DateTime)
							    ,new SQLiteParameter("@UploadCount", DbType.Int32)};

            // Index 9 takes GoodsNumber for PKG_QTY, and index 16 takes PayType for
            // TRANSPORT_TYPE_CODE. The property names differ from the column names, so map by
            // position, not by spelling.
            parameters[0].Value = inputInfo.Id;
            parameters[1].Value = inputInfo.WaybillNo;
            parameters[2].Value = inputInfo.ExpType;
            parameters[3].Value = inputInfo.OpCode;
            parameters[4].Value = inputInfo.EffectiveTypeCode;
            parameters[5].Value = inputInfo.ExpressContentCode;
            parameters[6].Value = inputInfo.AuxOpCode;
            parameters[7].Value = inputInfo.SourceOrgCode;
            parameters[8].Value = inputInfo.DesOrgCode;
            parameters[9].Value = inputInfo.GoodsNumber;
            parameters[10].Value = inputInfo.InputWeight;
            // Volume is derived, not taken from the input. Length × width × height is rounded to
            // two decimals through a string. For example, 2.5 × 3 × 1.333 = 9.9975 becomes "10.00"
            // and then 10.0.
            parameters[11].Value = Convert.ToDouble((inputInfo.PkgLength * inputInfo.PkgWidth * inputInfo.PkgHeight).ToString("0.00"));
            parameters[12].Value = inputInfo.PkgLength;
            parameters[13].Value = inputInfo.PkgWidth;
            parameters[14].Value = inputInfo.PkgHeight;
            parameters[15].Value = inputInfo.BillType;
            parameters[16].Value = inputInfo.PayType;
            parameters[17].Value = inputInfo.TransAmt;
            parameters[18].Value = inputInfo.ToTransAmt;
            parameters[19].Value = inputInfo.ServiceAmt;
            parameters[20].Value = inputInfo.GoodsValue;
            parameters[21].Value = inputInfo.CollectionAmt;
            parameters[22].Value = inputInfo.Goods;
            parameters[23].Value = inputInfo.SmsFlag;
            parameters[24].Value = inputInfo.IpAddress;
            parameters[25].Value = inputInfo.DeviceType;
            parameters[26].Value = inputInfo.VersionNo;
            parameters[27].Value = inputInfo.SenderMobilePhone;
            parameters[28].Value = inputInfo.SenderCustomerCode;
            parameters[29].Value = inputInfo.SenderName;
            parameters[30].Value = inputInfo.SenderTel;
            // Province, city and town are joined with '/' into one column. A null part becomes an
            // empty segment, so all-null gives "//". The GetUploadData methods split this back and
            // expect at least three segments.
            parameters[31].Value = inputInfo.SenderProv + "/" + inputInfo.SenderCity + "/" + inputInfo.SenderTown;
            parameters[32].Value = inputInfo.SenderApp;
            parameters[33].Value = inputInfo.ReceiverMobilePhone;
            parameters[34].Value = inputInfo.ReceiverCustomerCode;
            parameters[35].Value = inputInfo.ReceiverName;
            parameters[36].Value = inputInfo.ReceiverTel;
            parameters[37].Value = inputInfo.ReceiverProv + "/" + inputInfo.ReceiverCity + "/" + inputInfo.ReceiverTown;
            parameters[38].Value = inputInfo.ReceiverApp;
            // CREATE_TIME is always the current system time at save. Only the INSERT uses this
            // parameter, so an update through UpdateBill leaves the stored CREATE_TIME unchanged.
            parameters[39].Value = simpleDate.Format(CoreTime.SystemTime);
            parameters[40].Value = inputInfo.CreateOrgCode;
            parameters[41].Value = inputInfo.CreateTerminal;
            parameters[42].Value = inputInfo.CreateUserCode;
            parameters[43].Value = inputInfo.CreateUserName;
            parameters[44].Value = inputInfo.ModifyOrgCode;
            parameters[45].Value = inputInfo.ModifyTerminal;
            parameters[46].Value = inputInfo.ModifyUserCode;
            parameters[47].Value = inputInfo.ModifyUserName;
            parameters[48].Value = inputInfo.ModifyTime;
            parameters[49].Value = inputInfo.Status;
            parameters[50].Value = inputInfo.Remark;
            parameters[51].Value = inputInfo.UploadStatus;
            parameters[52].Value = inputInfo.TakingEmpCode;
            parameters[53].Value = inputInfo.TakingEmpName;
            parameters[54].Value = inputInfo.CpuId;
            // SendTime is a string and is parsed here. Convert.ToDateTime turns null into
            // DateTime.MinValue and throws on unparsable text. That exception surfaces inside the
            // try blocks of InsertBill and UpdateBill, which then return 0.
            parameters[55].Value = Convert.ToDateTime(inputInfo.SendTime);
            parameters[56].Value = inputInfo.UploadCount;
            return parameters;
        }
        /// <summary>
        /// 检查本地是否已经有运单
        /// </summary>
        /// <param name="waybillNo"></param>
        /// <returns></returns>
        private int CheckInput(string waybillNo)
        {
            try
            {
                SQLiteManager sqliteManager = SQLiteFactory.WaybillInputDB();
                string querrySql = "SELECT COUNT(*) FROM T_IMAGE_INPUT_WAYBILL WHERE WAYBILL_NO=@WAYBILLNO";
                SQLiteParameter[] parameters = { new SQLiteParameter("@WAYBILLNO", DbType.String) { Value = waybillNo } };
                // COUNT(*) gives the number of rows with this waybill number. InsertBill treats
                // any value above zero as "already saved".
                return Convert.ToInt32(sqliteManager.ExecuteScalar(querrySql, parameters));
            }
            catch (Exception ex)
            {
                ExceptionHelper.HandleException(ex, PolicyEmnu.WinForm);
                // On a failed lookup the count is reported as 0, so InsertBill then tries a fresh
                // INSERT rather than an update.
                return 0;
            }
        }
        /// <summary>
        /// 删除本地缓存的运单
        /// </summary>
        /// <param name="waybillno"></param>
        public void DeleteLoacalBill(string waybillno)
        {
            // Removes every row with this waybill number. Errors are passed to the WinForm
            // exception policy and not rethrown, so the caller cannot tell a failed delete from a
            // successful one.
            string deleteSql = "DELETE FROM T_IMAGE_INPUT_WAYBILL WHERE WAYBILL_NO=@WAYBILLNO";
            SQLiteParameter[] parameters = { new SQLiteParameter("@WAYBILLNO", DbType.String) { Value = waybillno } };
            try
            {
                SQLiteManager sqliteManager = SQLiteFactory.WaybillInputDB();
                sqliteManager.ExecuteNonQuery(deleteSql, parameters);
            }
            catch (Exception ex)
            {
                ExceptionHelper.HandleException(ex, PolicyEmnu.WinForm);
            }
        }
        /// <summary>
        /// 更改本地运单的上传状态
        /// </summary>
        /// <param name="waybillNo"></param>
        /// <param name="upLoadStatus"></param>
        /// <returns></returns>
        public int UpdateLoaclBill(string waybillNo, int upLoadStatus)
        {
            // The status is concatenated in as text, while the waybill number is bound.
            // CREATE_TIME is reset to now, which puts the row back inside the three-day upload
            // window and into today's count window in FindAlreadyUploadCount. The return value is
            // the affected row count, or 0 on error.
            string updateSql = @"UPDATE T_IMAGE_INPUT_WAYBILL SET UPLOAD_STATUS='" + upLoadStatus + "',CREATE_TIME='" + simpleDate.Format(CoreTime.SystemTime) + "' WHERE WAYBILL_NO=@WAYBILLNO";
            SQLiteParameter[] parameters = { new SQLiteParameter("@WAYBILLNO", DbType.String) { Value = waybillNo } };
            try
            {
                SQLiteManager sqliteManager = SQLiteFactory.WaybillInputDB();
                return sqliteManager.ExecuteNonQuery(updateSql, parameters);
            }
            catch (Exception ex)
            {
                ExceptionHelper.HandleException(ex, PolicyEmnu.WinForm);
                return 0;
            }
        }
        /// <summary>
        /// 本地保存录入运单信息
        /// </summary>
        /// <param name="inputInfo"></param>
        /// <returns></returns>
        public int InsertBill(WaybillInputInfo inputInfo)
        {
            // Returns the affected row count: normally 1 for a new insert, or whatever UpdateBill
            // returns for an existing waybill, and 0 on any exception.
            int result = 0;
            //本地如果已存在，就会被覆盖
            if (CheckInput(inputInfo.WaybillNo) > 0)
            {
                // UpdateBillSql does not touch ID, EXP_TYPE, OP_CODE, the CREATE_* columns,
                // IS_DELETE, UPLOAD_STATUS, UPLOAD_MSG or CPU_ID. Re-saving an existing waybill
                // therefore keeps its upload status and creation time.
                return UpdateBill(inputInfo);
            }
            try
            {
                // Writes are serialized against any other code that locks FrmInputBill.objLock.
                // The existence check above runs before the lock is taken.
                lock (FrmInputBill.objLock)
                {
                    SQLiteManager sqlManager = SQLiteFactory.WaybillInputDB();
                    result = sqlManager.ExecuteNonQuery(InsertBillSql, GetUpdateParams(inputInfo));
                }
            }
            catch (Exception ee)
            {
                ExceptionHelper.HandleException(ee, PolicyEmnu.WinForm);
            }
            return result;
        }
        /// <summary>
        /// 返回需要上传运单对象  [如果有代收货款]
        /// </summary>
        /// <param name="allUpload">flash时是否全部上传</param>
        public IList<WaybillInputInfo> GetUploadData(bool allUpload)
        {
            // Without allUpload only rows never retried (UPLOAD_COUNT 0) are returned. With
            // allUpload, rows retried up to five times are included. A row at count 5 still
            // qualifies; once UpdateUploadCount raises it to 6 it is left out.
            string waybillCount = allUpload ? " AND UPLOAD_COUNT>=0 AND UPLOAD_COUNT<=" + 5 : " AND UPLOAD_COUNT=0";

            // WHERE 1=1 lets each filter be appended starting with AND. The filters are: status
            // InputState.Fail, and CREATE_TIME at or after the same clock time three days earlier.
            // This cutoff uses DateTime.Now, while stored times come from CoreTime.SystemTime. No
            // exception handling wraps this query, so database errors reach the caller.
            string selectUploaddata = SelectUploadList + "  WHERE 1=1" + waybillCount + " AND UPLOAD_STATUS = '" + ((int)InputState.Fail).ToString() + "' AND CREATE_TIME >='" + simpleDate.Format(DateTime.Now.AddDays(-3)) + "'";
            SQLiteManager sqlManager = SQLiteFactory.WaybillInputDB();
            DataTable dt = sqlManager.GetDataTable(selectUploaddata);
            IList<WaybillInputInfo> result = new List<WaybillInputInfo>();
            // With no matching rows an empty list is returned, never null.
            if (dt.Rows.Count < 1)
            {
                return result;
            }
            //创建对象
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow dr = dt.Rows[i];
                WaybillInputInfo info = new WaybillInputInfo();
                info.Id = dr["ID"] as string;
                info.WaybillNo = dr["WAYBILL_NO"] as string;
                info.ExpType = dr["EXP_TYPE"] as string;
                // Appending "" turns a DBNull cell into an empty string, which is then replaced by
                // "0". Null numeric columns thus read as zero instead of throwing in Convert.
                info.OpCode = Convert.ToInt32(dr["OP_CODE"] + "" == "" ? "0" : dr["OP_CODE"]);
                info.EffectiveTypeCode = dr["EFFECTIVE_TYPE_CODE"] as string;
                info.ExpressContentCode = dr["EXPRESS_CONTENT_CODE"] as string;
                info.AuxOpCode = dr["AUX_OP_CODE"] as string;
                info.SourceOrgCode = dr["SOURCE_ORG_CODE"] as string;
                info.DesOrgCode = dr["DES_ORG_CODE"] as string;
                info.GoodsNumber = Convert.ToInt32(dr["PKG_QTY"] + "" == "" ? "0" : dr["PKG_QTY"]);
                info.InputWeight = Convert.ToDouble(dr["WEIGHT"] + "" == "" ? "0" : dr["WEIGHT"]);
                info.PkgLength = Convert.ToDouble(dr["PKG_LENGTH"] + "" == "" ? "0" : dr["PKG_LENGTH"]);
                info.PkgWidth = Convert.ToDouble(dr["PKG_WIDTH"] + "" == "" ? "0" : dr["PKG_WIDTH"]);
                info.PkgHeight = Convert.ToDouble(dr["PKG_HEIGHT"] + "" == "" ? "0" : dr["PKG_HEIGHT"]);
                info.BillType = dr["BILL_TYPE"] as string;
                info.PayType = dr["TRANSPORT_TYPE_CODE"] as string;
                info.TransAmt = Convert.ToDouble(dr["TRANS_AMT"] + "" == "" ? "0" : dr["TRANS_AMT"]);
                info.GoodsValue = Convert.ToDouble(dr["GOODS_FEE"] + "" == "" ? "0" : dr["GOODS_FEE"]);
                info.SendTime = dr["SEND_TIME"] as string;
                info.Goods = dr["SEND_CONTENT"] as string;
                info.SmsFlag = dr["IS_SEND_MSG"] as string;
                info.IpAddress = dr["IP_ADDRESS"] as string;
                info.DeviceType = dr["DEVICE_TYPE"] as string;
                info.VersionNo = dr["VERSION_NO"] as string;
                info.SenderMobilePhone = dr["SENDER_PHONE"] as string;
                info.SenderCustomerCode = dr["SENDER_USER_CODE"] as string;
                info.SenderName = dr["SENDER_USER_NAME"] as string;
                info.SenderTel = dr["SENDER_TEL"] as string;
                info.SenderApp = dr["SENDER_AREA_APP"] as string;
                info.ReceiverMobilePhone = dr["RECEIVE_PHONE"] as string;
                info.ReceiverCustomerCode = dr["RECEIVE_USER_CODE"] as string;
                info.ReceiverName = dr["RECEIVE_USER_NAME"] as string;
                info.ReceiverTel = dr["RECEIVE_TEL"] as string;
                //增值服务
                List<ExpIncrementServiceInfo> increments = new List<ExpIncrementServiceInfo>();
                // In this overload TO_TRANS_FEE, SERVICE_FEE and COLLECTION_FEE are not copied
                // into ToTransAmt, ServiceAmt or CollectionAmt. Instead each positive fee becomes
                // one value-added service entry, each with a new GUID.
                double pay = 0;
                double keep = 0;
                // A positive pay-on-arrival fee is carried in IncrementAmt. It is also kept in pay
                // for the total below.
                if (Convert.ToDouble(dr["TO_TRANS_FEE"] + "" == "" ? "0" : dr["TO_TRANS_FEE"]) > 0)
                {
                    ExpIncrementServiceInfo incrementInfo = new ExpIncrementServiceInfo()
                    {
                        Id = Guid.NewGuid().ToString(),
                        IncrementCode = IncrementConst.PAY_ON_ARRIVE,
                        IncrementAmt = Convert.ToDouble(Convert.ToDouble(dr["TO_TRANS_FEE"])),
                        Status = "1"
                    };
                    pay = incrementInfo.IncrementAmt;
                    increments.Add(incrementInfo);
                }
                // A positive insured-price fee is carried as text in Attribute1 rather than in
                // IncrementAmt. It is also kept in keep for the total.
                if (Convert.ToDouble(dr["SERVICE_FEE"] + "" == "" ? "0" : dr["SERVICE_FEE"]) > 0)
                {
                    ExpIncrementServiceInfo incrementInfo = new ExpIncrementServiceInfo()
                    {
                        Id = Guid.NewGuid().ToString(),
                        IncrementCode = IncrementConst.KEEP_PRICE,
                        Attribute1 = Convert.ToDouble(dr["SERVICE_FEE"]).ToString(),
                        Status = "1"
                    };
                    keep = Convert.ToDouble(dr["SERVICE_FEE"]);
                    increments.Add(incrementInfo);
                }
                // A positive collection amount is added as a COLLECT_MONEY entry carrying its
                // value in Attribute1. Unlike the other two entries, it gets no Status value.
                if (Convert.ToDouble(dr["COLLECTION_FEE"] + "" == "" ? "0" : dr["COLLECTION_FEE"]) > 0)
                {
                    ExpIncrementServiceInfo incrementInfo = new ExpIncrementServiceInfo()
                    {
                        Id = Guid.NewGuid().ToString(),
                        IncrementCode = IncrementConst.COLLECT_MONEY,
                        Attribute1 = Convert.ToDouble(dr["COLLECTION_FEE"]).ToString()
                    };
                    increments.Add(incrementInfo);
                }
                info.ExpIncrementServices = increments;
                // The total counts freight plus the pay-on-arrival and insured-price fees but not
                // the collection amount. For example, TRANS_AMT 12, TO_TRANS_FEE 3, SERVICE_FEE 2
                // and COLLECTION_FEE 100 give 17.
                info.ToatalAmt = info.TransAmt + pay + keep;

                string strSenderArea = dr["SENDER_AREA"] as string;
                if (!string.IsNullOrWhiteSpace(strSenderArea))
                {
                    // Reverses the "prov/city/town" join from GetUpdateParams by position. A
                    // stored value with fewer than two '/' would fail on the index reads, and a
                    // part that itself contains '/' shifts the later fields.
                    string[] strSenderAreaArr = strSenderArea.Split('/');
                    info.SenderProv = strSenderAreaArr[0];
                    info.SenderCity = strSenderAreaArr[1];
                    info.SenderTown = strSenderAreaArr[2];
                }

                info.ReceiverApp = dr["RECEIVE_AREA_APP"] as string;

                string strReceiverArea = dr["RECEIVE_AREA"] as string;
                if (!string.IsNullOrWhiteSpace(strReceiverArea))
                {
                    string[] strReceiverAreaArr = strReceiverArea.Split('/');
                    info.ReceiverProv = strReceiverAreaArr[0];
                    info.ReceiverCity = strReceiverAreaArr[1];
                    info.ReceiverTown = strReceiverAreaArr[2];
                }

                info.CreateTime = dr["CREATE_TIME"] as string;
                info.CreateOrgCode = dr["CREATE_ORG_CODE"] as string;
                info.CreateTerminal = dr["CREATE_TERMINAL"] as string;
                info.CreateUserCode = dr["CREATE_USER_CODE"] as string;
                info.CreateUserName = dr["CREATE_USER_NAME"] as string;
                info.ModifyOrgCode = dr["MODIFY_ORG_CODE"] as string;
                info.ModifyTerminal = dr["MODIFY_TERMINAL"] as string;
                info.ModifyUserCode = dr["MODIFY_USER_CODE"] as string;
                info.ModifyUserName = dr["MODIFY_USER_NAME"] as string;
                info.ModifyTime = dr["MODIFY_TIME"] as string;
                info.Status = dr["IS_DELETE"] as string;
                info.Remark = dr["REMARK"] as string;
                info.UploadStatus = dr["UPLOAD_STATUS"] as string;
                info.TakingEmpCode = dr["TAKE_USER_CODE"] as string;
                info.TakingEmpName = dr["TAKE_USER_NAME"] as string;
                info.CpuId = dr["CPU_ID"] as string;
                // UPLOAD_COUNT is converted without the empty-value guard used for the other
                // numeric columns.
                info.UploadCount = Convert.ToInt32(dr["UPLOAD_COUNT"]);
                result.Add(info);
            }
            return result;
        }
        /// <summary>
        /// 返回状态为上传成功运单数量
        /// </summary>
        /// <returns></returns>
        public int FindAlreadyUploadCount()
        {
            // The window runs from 13:00 to 13:00 the next day. From 13:00 onward it starts at
            // today 13:00. Before 13:00 it starts at yesterday 13:00, which is start of day minus
            // 11 hours. Both bounds and the hour check read CoreTime.SystemTime.
            string now = simpleDate.Format(CoreTime.SystemTime);
            // The '+0 HOUR' modifier leaves the time unchanged. 'START OF DAY' then truncates to
            // midnight, and '+13 HOUR' gives today 13:00.
            string strNow = "AND CREATE_TIME>=DATETIME(@NOW,'+0 HOUR','START OF DAY','+13 HOUR')";
            if (CoreTime.SystemTime.Hour < 13)
            {
                strNow = @" AND  CREATE_TIME>=DATETIME(@NOW,'+0 HOUR','START OF DAY','-11 HOUR')";
            }
            // The upper bound is the same in both branches: start of today plus 37 hours, which is
            // tomorrow 13:00. At 09:00, for example, rows from yesterday 13:00 up to tomorrow
            // 13:00 are counted. Only rows with status UploadSuccess created by the logged-in user
            // count.
            string sql = @"SELECT COUNT(*) FROM T_IMAGE_INPUT_WAYBILL WHERE 1=1 " + strNow + @" AND CREATE_TIME<DATETIME(@NOW,'+0 HOUR','START OF DAY','+37 HOUR') 
                      AND UPLOAD_STATUS='" + (int)InputState.UploadSuccess + "' AND CREATE_USER_CODE=@LOGINNAME";
            // The current login name scopes the count to this user, and @NOW feeds both DATETIME
            // bounds.
            SQLiteParameter[] parameters = { new SQLiteParameter("@LOGINNAME", DbType.String) { Value = AuthManager.AuthUserInfo.LoginName }, new SQLiteParameter("@NOW", DbType.String) { Value = now } };
            return Convert.ToInt32(SQLiteFactory.WaybillInputDB().ExecuteScalar(sql, parameters));
        }
        /// <summary>
        /// 查询本地未上传的数量
        /// </summary>
        /// <returns></returns>
        public int GetDataNoUpload()
        {
            // Unlike GetUploadData(bool), this count has no CREATE_TIME or UPLOAD_COUNT limit. It
            // includes every InputState.Fail row for the current login, including rows too old or
            // retried too often to be picked for upload. Database errors propagate to the caller.
            string strSql = @"SELECT COUNT(*) FROM T_IMAGE_INPUT_WAYBILL WHERE UPLOAD_STATUS='" + (int)InputState.Fail + "' AND CREATE_USER_CODE=@LOGINNAME";
            SQLiteParameter[] parameters = { new SQLiteParameter("@LOGINNAME", DbType.String) { Value = AuthManager.AuthUserInfo.LoginName } };
            return Convert.ToInt32(SQLiteFactory.WaybillInputDB().ExecuteScalar(strSql, parameters));
        }
        /// <summary>
        /// 更改运单信息
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        private int UpdateBill(WaybillInputInfo info)
        {
            // Only InsertBill calls this, once CheckInput has found the waybill. Matching is by
            // WAYBILL_NO, so every row with that number is rewritten. The result is the number of
            // rows changed, or 0 after an error.
            int result = 0;
            try
            {
                lock (FrmInputBill.objLock)
                {
                    SQLiteManager sqlManager = SQLiteFactory.WaybillInputDB();
                    // The full shared parameter array is passed even though the UPDATE text names
                    // only part of it.
                    result = sqlManager.ExecuteNonQuery(UpdateBillSql, GetUpdateParams(info));
                }
            }
            catch (Exception ee)
            {
                ExceptionHelper.HandleException(ee, PolicyEmnu.WinForm);
            }
            return result;
        }
        /// <summary>
        /// 更新运单上传次数
        /// </summary>
        /// <param name="waybillNo"></param>
        public int UpdateUploadCount(string waybillNo)
        {
            // The increment happens in SQL, so no read is needed first. CREATE_TIME is also
            // refreshed to now, which keeps a retried row inside GetUploadData's three-day window.
            // After the first increment, the row only qualifies when GetUploadData is called with
            // allUpload.
            string sql = "UPDATE T_IMAGE_INPUT_WAYBILL SET UPLOAD_COUNT=UPLOAD_COUNT+1,CREATE_TIME='" + simpleDate.Format(CoreTime.SystemTime) + "' WHERE WAYBILL_NO=@WAYBILLNO";
            SQLiteParameter[] parameters = { new SQLiteParameter("@WAYBILLNO", DbType.String) { Value = waybillNo } };
            try
            {
                SQLiteManager sqliteManager = SQLiteFactory.WaybillInputDB();
                return sqliteManager.ExecuteNonQuery(sql, parameters);
            }
            catch (Exception ex)
            {
                ExceptionHelper.HandleException(ex, PolicyEmnu.WinForm);
                return 0;
            }
        }
        /// <summary>
        /// 更改上传失败运单
        /// </summary>
        /// <param name="waybillNo"></param>
        /// <returns></returns>
        public int UpdateUploadFailBill(string waybillNo, string failMsg)
        {
            // This writes InputState.UploadFail and stores the failure message in UPLOAD_MSG.
            // GetUploadData(bool) and GetDataNoUpload select InputState.Fail instead. CREATE_TIME
            // is refreshed like in the other status updates.
            string updateSql = @"UPDATE T_IMAGE_INPUT_WAYBILL SET UPLOAD_STATUS='" + (int)InputState.UploadFail + "',UPLOAD_MSG=@UPLOADMSG ,CREATE_TIME='" + simpleDate.Format(CoreTime.SystemTime) + "' WHERE WAYBILL_NO=@WAYBILLNO";
            SQLiteParameter[] parameters = {
                               new SQLiteParameter("@UPLOADMSG", DbType.String) { Value = failMsg },
                               new SQLiteParameter("@WAYBILLNO", DbType.String) { Value = waybillNo } };
            try
            {
                SQLiteManager sqliteManager = SQLiteFactory.WaybillInputDB();
                return sqliteManager.ExecuteNonQuery(updateSql, parameters);
            }
            catch (Exception ex)
            {
                ExceptionHelper.HandleException(ex, PolicyEmnu.WinForm);
                return 0;
            }
        }
        /// <summary>
        /// 返回需要上传运单对象  [如果有代收货款]
        /// </summary>
        /// <param name="waybill"></param>
        /// <returns></returns>
        public IList<WaybillInputInfo> GetUploadData(string waybill)
        {
            // There is no status, retry or lower time filter here, only an upper bound. In this
            // query 'NOW' is SQLite's own clock, which is UTC, not CoreTime.SystemTime. The cutoff
            // is therefore the start of the current UTC day plus 37 hours.
            string selectUploaddata = @"SELECT ID,WAYBILL_NO,EXP_TYPE,OP_CODE,EFFECTIVE_TYPE_CODE,EXPRESS_CONTENT_CODE,AUX_OP_CODE,SOURCE_ORG_CODE,DES_ORG_CODE,PKG_QTY,WEIGHT,PKG_VOLUME,PKG_LENGTH,PKG_WIDTH,PKG_HEIGHT,BILL_TYPE,TRANSPORT_TYPE_CODE,TRANS_AMT,TO_TRANS_FEE,SERVICE_FEE,GOODS_FEE,COLLECTION_FEE,SEND_TIME,SEND_CONTENT,IS_SEND_MSG,IP_ADDRESS,DEVICE_TYPE,VERSION_NO,SENDER_PHONE,SENDER_USER_CODE,SENDER_USER_NAME,SENDER_TEL,SENDER_AREA,SENDER_AREA_APP,RECEIVE_PHONE,RECEIVE_USER_CODE,RECEIVE_USER_NAME,RECEIVE_TEL,RECEIVE_AREA,RECEIVE_AREA_APP,CREATE_TIME,CREATE_ORG_CODE,CREATE_TERMINAL,CREATE_USER_CODE,CREATE_USER_NAME,MODIFY_ORG_CODE,MODIFY_TERMINAL,MODIFY_USER_CODE,MODIFY_USER_NAME,MODIFY_TIME,IS_DELETE,REMARK,UPLOAD_STATUS,UPLOAD_MSG,TAKE_USER_CODE,TAKE_USER_NAME,CPU_ID,UPLOAD_COUNT FROM T_IMAGE_INPUT_WAYBILL " +
                                     @" WHERE  CREATE_TIME<DATETIME('NOW','+0 HOUR','START OF DAY','+37 HOUR') AND " +
                                     @" WAYBILL_NO=@WAYBILLNO";
            SQLiteManager sqlManager = SQLiteFactory.WaybillInputDB();
            SQLiteParameter[] parameters = { new SQLiteParameter("@WAYBILLNO", DbType.String) { Value = waybill } };
            // InsertBill updates rather than inserts when the number already exists, so this
            // normally yields zero or one row. An empty list is returned when nothing matches.
            DataTable dt = sqlManager.GetDataTable(selectUploaddata, parameters);
            IList<WaybillInputInfo> result = new List<WaybillInputInfo>();
            //创建对象
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow dr = dt.Rows[i];
                WaybillInputInfo info = new WaybillInputInfo();
                // Id is not mapped in this overload, so returned objects carry no local row ID.
                info.WaybillNo = dr["WAYBILL_NO"] as string;
                info.ExpType = dr["EXP_TYPE"] as string;
                info.OpCode = Convert.ToInt32(dr["OP_CODE"] + "" == "" ? "0" : dr["OP_CODE"]);
                info.EffectiveTypeCode = dr["EFFECTIVE_TYPE_CODE"] as string;
                info.ExpressContentCode = dr["EXPRESS_CONTENT_CODE"] as string;
                info.AuxOpCode = dr["AUX_OP_CODE"] as string;
                info.SourceOrgCode = dr["SOURCE_ORG_CODE"] as string;
                info.DesOrgCode = dr["DES_ORG_CODE"] as string;
                info.GoodsNumber = Convert.ToInt32(dr["PKG_QTY"] + "" == "" ? "0" : dr["PKG_QTY"]);
                info.InputWeight = Convert.ToDouble(dr["WEIGHT"] + "" == "" ? "0" : dr["WEIGHT"]);
                info.PkgLength = Convert.ToDouble(dr["PKG_LENGTH"] + "" == "" ? "0" : dr["PKG_LENGTH"]);
                info.PkgWidth = Convert.ToDouble(dr["PKG_WIDTH"] + "" == "" ? "0" : dr["PKG_WIDTH"]);
                info.PkgHeight = Convert.ToDouble(dr["PKG_HEIGHT"] + "" == "" ? "0" : dr["PKG_HEIGHT"]);
                info.BillType = dr["BILL_TYPE"] as string;
                info.PayType = dr["TRANSPORT_TYPE_CODE"] as string;
                info.TransAmt = Convert.ToDouble(dr["TRANS_AMT"] + "" == "" ? "0" : dr["TRANS_AMT"]);
                // Here the fees go straight into the flat amount fields. No value-added service
                // list and no ToatalAmt are built, unlike in GetUploadData(bool).
                info.ToTransAmt = Convert.ToDouble(dr["TO_TRANS_FEE"] + "" == "" ? "0" : dr["TO_TRANS_FEE"]);
                info.ServiceAmt = Convert.ToDouble(dr["SERVICE_FEE"] + "" == "" ? "0" : dr["SERVICE_FEE"]);
                info.GoodsValue = Convert.ToDouble(dr["GOODS_FEE"] + "" == "" ? "0" : dr["GOODS_FEE"]);
                info.CollectionAmt = Convert.ToDouble(dr["COLLECTION_FEE"] + "" == "" ? "0" : dr["COLLECTION_FEE"]);
                info.SendTime = dr["SEND_TIME"] as string;
                info.Goods = dr["SEND_CONTENT"] as string;
                info.SmsFlag = dr["IS_SEND_MSG"] as string;
                info.IpAddress = dr["IP_ADDRESS"] as string;
                info.DeviceType = dr["DEVICE_TYPE"] as string;
                info.VersionNo = dr["VERSION_NO"] as string;
                info.SenderMobilePhone = dr["SENDER_PHONE"] as string;
                info.SenderCustomerCode = dr["SENDER_USER_CODE"] as string;
                info.SenderName = dr["SENDER_USER_NAME"] as string;
                info.SenderTel = dr["SENDER_TEL"] as string;
                info.SenderApp = dr["SENDER_AREA_APP"] as string;
                info.ReceiverMobilePhone = dr["RECEIVE_PHONE"] as string;
                info.ReceiverCustomerCode = dr["RECEIVE_USER_CODE"] as string;
                info.ReceiverName = dr["RECEIVE_USER_NAME"] as string;
                info.ReceiverTel = dr["RECEIVE_TEL"] as string;
                // The same '/' split as in the other overload, with the same need for at least
                // three segments.
                string strSenderArea = dr["SENDER_AREA"] as string;
                if (!string.IsNullOrWhiteSpace(strSenderArea))
                {
                    string[] strSenderAreaArr = strSenderArea.Split('/');
                    info.SenderProv = strSenderAreaArr[0];
                    info.SenderCity = strSenderAreaArr[1];
                    info.SenderTown = strSenderAreaArr[2];
                }

                info.ReceiverApp = dr["RECEIVE_AREA_APP"] as string;

                string strReceiverArea = dr["RECEIVE_AREA"] as string;
                if (!string.IsNullOrWhiteSpace(strReceiverArea))
                {
                    string[] strReceiverAreaArr = strReceiverArea.Split('/');
                    info.ReceiverProv = strReceiverAreaArr[0];
                    info.ReceiverCity = strReceiverAreaArr[1];
                    info.ReceiverTown = strReceiverAreaArr[2];
                }

                info.CreateTime = dr["CREATE_TIME"] as string;
                info.CreateOrgCode = dr["CREATE_ORG_CODE"] as string;
                info.CreateTerminal = dr["CREATE_TERMINAL"] as string;
                info.CreateUserCode = dr["CREATE_USER_CODE"] as string;
                info.CreateUserName = dr["CREATE_USER_NAME"] as string;
                info.ModifyOrgCode = dr["MODIFY_ORG_CODE"] as string;
                info.ModifyTerminal = dr["MODIFY_TERMINAL"] as string;
                info.ModifyUserCode = dr["MODIFY_USER_CODE"] as string;
                info.ModifyUserName = dr["MODIFY_USER_NAME"] as string;
                info.ModifyTime = dr["MODIFY_TIME"] as string;
                info.Status = dr["IS_DELETE"] as string;
                info.Remark = dr["REMARK"] as string;
                info.UploadStatus = dr["UPLOAD_STATUS"] as string;
                info.TakingEmpCode = dr["TAKE_USER_CODE"] as string;
                info.TakingEmpName = dr["TAKE_USER_NAME"] as string;
                info.CpuId = dr["CPU_ID"] as string;
                // As in the other overload, a null UPLOAD_COUNT is not defaulted to zero before
                // conversion.
                info.UploadCount = Convert.ToInt32(dr["UPLOAD_COUNT"]);
                result.Add(info);
            }
            return result;
        }
    }
}
