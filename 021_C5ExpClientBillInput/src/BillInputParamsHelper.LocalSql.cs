/*
 * Holds the parameter key names and SQL text for the local Waybill table. One query counts rows
 * with a given number and delete flag, and the other inserts a new local bill.
 */
using System;

namespace C5.Exp.Client.BillInput
{
    public partial class BillInputParamsHelper
    {
        public const string KeyWaybillNo = "WaybillNo";
        public const string KeyDeleteTag = "DeleteTag";
        public const string KeyStatus = "Status";
        public const string KeyUploadStatus = "UPLOAD_STATUS";
        public const string KeyUploadMsg = "UPLOAD_MSG";
        public const string KeyCreateEndTime = "CreateEndTime";

        /// <summary>
        /// 本地未删除的同号录单数（本地库 CRM 的 Waybill，028 登录时建表）
        /// </summary>
        public const string CheckBillExistCountSql =
            @"SELECT COUNT(0) FROM Waybill WHERE wayBillNo = @WaybillNo AND isDelete = @DeleteTag";

        /// <summary>
        /// 新增本地录单（国内单与国际单共有的字段）；列名与 BillInputDao 读 Waybill 的列名一致
        /// </summary>
        public const string InsertSql =
            @"INSERT INTO Waybill (Id,wayBillNo,expType,opCode,effectiveTypeCode,expressContentCode,
            insuredFlag,sourceOrgCode,desOrgCode,goodsNumber,inputWeight,dimensionality,
            pkgLength,pkgWidth,pkgHeight,billType,payType,transAmt,
            toTransAmt,collectionAmt,serviceAmt,goodsValue,sendTime,goods,
            smsFlag,ipAddress,deviceType,versionNo,senderMobilePhone,senderCustomerCode,
            senderCustomerName,senderName,senderTel,senderAddress,senderApp,receiverMobilePhone,
            receiverCustomerCode,receiverName,receiverTel,receiverAddress,receiverApp,createTerminal,
            modifyTerminal,status,remark,uploadStatus,takingEmpCode,takingEmpName,
            cpuId,isGisSuccess,isForeignFlag,createOrgCode,createUserCode,createUserName,
            createTime,inputTime,modifyOrgCode,modifyUserCode,modifyUserName,modifyTime,operationTime)
            VALUES (@ID,@WAYBILL_NO,@EXP_TYPE,@OP_CODE,@EFFECTIVE_TYPE_CODE,@EXPRESS_CONTENT_CODE,
            @INSURED_FLAG,@SOURCE_ORG_CODE,@DESTINATION_ORG_CODE,@GOODS_NUMBER,@INPUT_WEIGHT,@INPUT_VOLUME,
            @PKG_LENGTH,@PKG_WIDTH,@PKG_HEIGHT,@BILL_TYPE,@PAY_TYPE,@TRANS_AMT,
            @TO_TRANS_AMT,@COLLECTION_AMT,@SERVICE_AMT,@GOODS_VALUE,@FETCH_TIME,@GOODS,
            @SMS_FLAG,@IP_ADDRESS,@DEVICE_TYPE,@VERSION_NO,@SENDER_MOBILE_PHONE,@SENDER_CUSTOMER_CODE,
            @SENDER_CUSTOMER_NAME,@SENDER_NAME,@SENDER_TEL,@SENDER_ADDRESS,@SENDER_APP,@RECEIVER_MOBILE_PHONE,
            @RECEIVER_CUSTOMER_CODE,@RECEIVER_NAME,@RECEIVER_TEL,@RECEIVER_ADDRESS,@RECEIVER_APP,@CREATE_TERMINAL,
            @MODIFY_TERMINAL,@STATUS,@REMARK,@UPLOAD_STATUS,@TAKING_EMP_CODE,@TAKING_EMP_NAME,
            @CPU_ID,@IS_GIS_SUCCESS,@DATA_SOURCE,@CREATE_ORG_CODE,@CREATE_USER,@CREATE_NAME,
            @CREATE_TIME,@CREATE_TIME,@UPDATE_ORG_CODE,@UPDATE_USER,@UPDATE_NAME,@UPDATE_TIME,@UPDATE_TIME)";
    }
}
