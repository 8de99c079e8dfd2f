/*
 * Builds the named parameter lists used to insert a waybill-input record, in two variants: a
 * domestic one whose upload status depends on an online flag, and a foreign one that adds receiver
 * nation, unified customer number and zip code and passes the receiver's phone numbers through
 * GetMobileAndPhoneDecrypt. Both start from the list returned by
 * BillInputParamsHelper.GetInsertParams, then append one ParameterInfo per field of the
 * WaybillInputInfo. Both may write a generated Id back into the caller's info object. The
 * DATA_SOURCE value they end with tells their rows apart.
 */
using System;
using System.Collections.Generic;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.DataAccess;
using C5.Exp.Service.Contract.Model;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Utility;
using NORRAREL.Framework.Core;
using System.Runtime.CompilerServices;
using C5.Common.Types;
using NORRAREL.Framework.Data;
using C5.Exp.Service.Contract;
using NORRAREL.Framework.Client.DataAccess.Command;
using System.Data.Common;
using NORRAREL.Framework.Utility.Crypto;
using C5.Framework.Service.Contract;

namespace C5.Exp.Client.BillInput
{
    public partial class BillInputDao 
    {

        /// <summary>
        /// NoInlining keeps this method as its own frame instead of letting the JIT fold it into
        /// its caller. The result is the helper's starting list plus 51 appended parameters, with a
        /// few values fixed or derived rather than copied from info.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private List<ParameterInfo> GetInsertBillParameters(WaybillInputInfo info, bool online)
        {
            // Every field below is appended to whatever this helper returns, so any parameters it
            // already holds come first.
            List<ParameterInfo> paramInfoList = BillInputParamsHelper.GetInsertParams();
            //如果是pad端单，就会没有id
            if (string.IsNullOrEmpty(info.Id))
            {
                // The generated Id is assigned to info itself, not just to the parameter, so after
                // this call the caller's object carries the same "pad-" plus GUID value that was
                // inserted. A second call on the same object reuses it instead of making a new
                // one.
                info.Id = "pad-"+Guid.NewGuid().ToString();
            }
            paramInfoList.Add(new ParameterInfo("ID", info.Id));
            paramInfoList.Add(new ParameterInfo("WAYBILL_NO", info.WaybillNo));
            paramInfoList.Add(new ParameterInfo("EXP_TYPE", info.ExpType));
            paramInfoList.Add(new ParameterInfo("OP_CODE", info.OpCode));
            paramInfoList.Add(new ParameterInfo("EFFECTIVE_TYPE_CODE", info.EffectiveTypeCode));
            paramInfoList.Add(new ParameterInfo("EXPRESS_CONTENT_CODE", info.ExpressContentCode));
            // Always the string "0", whatever info holds.
            paramInfoList.Add(new ParameterInfo("INSURED_FLAG", "0"));
            paramInfoList.Add(new ParameterInfo("SOURCE_ORG_CODE", info.SourceOrgCode));
            paramInfoList.Add(new ParameterInfo("DESTINATION_ORG_CODE", info.DesOrgCode));
            paramInfoList.Add(new ParameterInfo("GOODS_NUMBER", info.GoodsNumber));
            paramInfoList.Add(new ParameterInfo("INPUT_WEIGHT", info.InputWeight));
            // Multiplies the three package dimensions, formats the product to three decimals and
            // parses it back, which rounds the stored volume. For example, 1.2 × 0.5 × 0.3333 =
            // 0.19998, which becomes "0.200" and then 0.2. The separate PKG_ values keep the
            // unrounded inputs.
            paramInfoList.Add(new ParameterInfo("INPUT_VOLUME", Convert.ToDouble((info.PkgLength * info.PkgWidth * info.PkgHeight).ToString("0.000")))); // 冗余的体积
            paramInfoList.Add(new ParameterInfo("PKG_LENGTH", info.PkgLength));
            paramInfoList.Add(new ParameterInfo("PKG_WIDTH", info.PkgWidth));
            paramInfoList.Add(new ParameterInfo("PKG_HEIGHT", info.PkgHeight));
            paramInfoList.Add(new ParameterInfo("BILL_TYPE", info.BillType));
            paramInfoList.Add(new ParameterInfo("PAY_TYPE", info.PayType));
            paramInfoList.Add(new ParameterInfo("TRANS_AMT", info.TransAmt));
            paramInfoList.Add(new ParameterInfo("TO_TRANS_AMT", info.ToTransAmt));
            paramInfoList.Add(new ParameterInfo("COLLECTION_AMT", info.CollectionAmt));
            paramInfoList.Add(new ParameterInfo("SERVICE_AMT", info.ServiceAmt));
            paramInfoList.Add(new ParameterInfo("GOODS_VALUE", info.GoodsValue));
            paramInfoList.Add(new ParameterInfo("FETCH_TIME", info.SendTime));
            paramInfoList.Add(new ParameterInfo("GOODS", info.Goods));
            paramInfoList.Add(new ParameterInfo("SMS_FLAG", info.SmsFlag));
            paramInfoList.Add(new ParameterInfo("IP_ADDRESS", info.IpAddress));
            paramInfoList.Add(new ParameterInfo("DEVICE_TYPE", info.DeviceType));
            paramInfoList.Add(new ParameterInfo("VERSION_NO", info.VersionNo));
            paramInfoList.Add(new ParameterInfo("SENDER_MOBILE_PHONE", info.SenderMobilePhone));
            paramInfoList.Add(new ParameterInfo("SENDER_CUSTOMER_CODE", info.SenderCustomerCode));
            paramInfoList.Add(new ParameterInfo("SENDER_CUSTOMER_NAME", info.SenderCustomerName));
            paramInfoList.Add(new ParameterInfo("SENDER_NAME", info.SenderName));
            paramInfoList.Add(new ParameterInfo("SENDER_TEL", info.SenderTel));
            // Joins province, city and town with "^" in that order. A null part becomes an empty
            // string under string concatenation, so a missing city gives "Prov^^Town" and all
            // three missing gives "^^".
            paramInfoList.Add(new ParameterInfo("SENDER_ADDRESS", info.SenderProv + "^" + info.SenderCity + "^" + info.SenderTown));
            paramInfoList.Add(new ParameterInfo("SENDER_APP", info.SenderApp));
            paramInfoList.Add(new ParameterInfo("RECEIVER_MOBILE_PHONE", info.ReceiverMobilePhone));
            paramInfoList.Add(new ParameterInfo("RECEIVER_CUSTOMER_CODE", info.ReceiverCustomerCode));
            paramInfoList.Add(new ParameterInfo("RECEIVER_NAME", info.ReceiverName));
            paramInfoList.Add(new ParameterInfo("RECEIVER_TEL", info.ReceiverTel));
            // Same "^"-joined province^city^town layout as the sender address.
            paramInfoList.Add(new ParameterInfo("RECEIVER_ADDRESS", info.ReceiverProv + "^" + info.ReceiverCity + "^" + info.ReceiverTown));
            paramInfoList.Add(new ParameterInfo("RECEIVER_APP", info.ReceiverApp)); 
            paramInfoList.Add(new ParameterInfo("CREATE_TERMINAL", info.CreateTerminal));
            paramInfoList.Add(new ParameterInfo("MODIFY_TERMINAL", info.ModifyTerminal));
            paramInfoList.Add(new ParameterInfo("STATUS", info.Status));
            paramInfoList.Add(new ParameterInfo("REMARK", info.Remark));
            // The online flag only affects UPLOAD_STATUS. Every other value is the same for both
            // cases.
            if (online)
            {
                // Online inserts ignore info.UploadStatus and always store 6.
                paramInfoList.Add(new ParameterInfo("UPLOAD_STATUS", 6));
            }
            else
            {
                // Offline inserts keep whatever upload status the caller already set on info.
                paramInfoList.Add(new ParameterInfo("UPLOAD_STATUS", info.UploadStatus));
            }
            paramInfoList.Add(new ParameterInfo("TAKING_EMP_CODE", info.TakingEmpCode));
            paramInfoList.Add(new ParameterInfo("TAKING_EMP_NAME", info.TakingEmpName));
            paramInfoList.Add(new ParameterInfo("CPU_ID", info.CpuId));
            paramInfoList.Add(new ParameterInfo("IS_GIS_SUCCESS", info.IsGisSuccess));
            // The int 1 is converted to the string "1", which marks rows built by this method. The
            // foreign builder writes "2" instead.
            paramInfoList.Add(new ParameterInfo("DATA_SOURCE", 1.ToString()));
            return paramInfoList;
        }

        /// <summary>
        /// Mirrors GetInsertBillParameters up to REMARK, with three differences: it takes no online
        /// flag, it sends receiver phone numbers through GetMobileAndPhoneDecrypt, and it appends
        /// three receiver/customer fields before DATA_SOURCE. A field added to one builder is not
        /// picked up by the other.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private List<ParameterInfo> GetInsertForeignBillParameters(WaybillInputInfo info)
        {
            // Starts from the same helper list as the domestic builder.
            List<ParameterInfo> paramInfoList = BillInputParamsHelper.GetInsertParams();
            //如果是pad端单，就会没有id
            if (string.IsNullOrEmpty(info.Id))
            {
                // As in the domestic builder, an empty Id is replaced on the caller's info object,
                // so the caller can read the generated value afterward.
                info.Id = "pad-" + Guid.NewGuid().ToString();
            }
            paramInfoList.Add(new ParameterInfo("ID", info.Id));
            paramInfoList.Add(new ParameterInfo("WAYBILL_NO", info.WaybillNo));
            paramInfoList.Add(new ParameterInfo("EXP_TYPE", info.ExpType));
            paramInfoList.Add(new ParameterInfo("OP_CODE", info.OpCode));
            paramInfoList.Add(new ParameterInfo("EFFECTIVE_TYPE_CODE", info.EffectiveTypeCode));
            paramInfoList.Add(new ParameterInfo("EXPRESS_CONTENT_CODE", info.ExpressContentCode));
            paramInfoList.Add(new ParameterInfo("INSURED_FLAG", "0"));
            paramInfoList.Add(new ParameterInfo("SOURCE_ORG_CODE", info.SourceOrgCode));
            paramInfoList.Add(new ParameterInfo("DESTINATION_ORG_CODE", info.DesOrgCode));
            paramInfoList.Add(new ParameterInfo("GOODS_NUMBER", info.GoodsNumber));
            paramInfoList.Add(new ParameterInfo("INPUT_WEIGHT", info.InputWeight));
            // Same three-decimal rounding of length × width × height as the domestic builder.
            paramInfoList.Add(new ParameterInfo("INPUT_VOLUME", Convert.ToDouble((info.PkgLength * info.PkgWidth * info.PkgHeight).ToString("0.000")))); // 冗余的体积
            paramInfoList.Add(new ParameterInfo("PKG_LENGTH", info.PkgLength));
            paramInfoList.Add(new ParameterInfo("PKG_WIDTH", info.PkgWidth));
            paramInfoList.Add(new ParameterInfo("PKG_HEIGHT", info.PkgHeight));
            paramInfoList.Add(new ParameterInfo("BILL_TYPE", info.BillType));
            paramInfoList.Add(new ParameterInfo("PAY_TYPE", info.PayType));
            paramInfoList.Add(new ParameterInfo("TRANS_AMT", info.TransAmt));
            paramInfoList.Add(new ParameterInfo("TO_TRANS_AMT", info.ToTransAmt));
            paramInfoList.Add(new ParameterInfo("COLLECTION_AMT", info.CollectionAmt));
            paramInfoList.Add(new ParameterInfo("SERVICE_AMT", info.ServiceAmt));
            paramInfoList.Add(new ParameterInfo("GOODS_VALUE", info.GoodsValue));
            paramInfoList.Add(new ParameterInfo("FETCH_TIME", info.SendTime));
            paramInfoList.Add(new ParameterInfo("GOODS", info.Goods));
            paramInfoList.Add(new ParameterInfo("SMS_FLAG", info.SmsFlag));
            paramInfoList.Add(new ParameterInfo("IP_ADDRESS", info.IpAddress));
            paramInfoList.Add(new ParameterInfo("DEVICE_TYPE", info.DeviceType));
            paramInfoList.Add(new ParameterInfo("VERSION_NO", info.VersionNo));
            paramInfoList.Add(new ParameterInfo("SENDER_MOBILE_PHONE", info.SenderMobilePhone));
            paramInfoList.Add(new ParameterInfo("SENDER_CUSTOMER_CODE", info.SenderCustomerCode));
            paramInfoList.Add(new ParameterInfo("SENDER_CUSTOMER_NAME", info.SenderCustomerName));
            paramInfoList.Add(new ParameterInfo("SENDER_NAME", info.SenderName));
            paramInfoList.Add(new ParameterInfo("SENDER_TEL", info.SenderTel));
            paramInfoList.Add(new ParameterInfo("SENDER_ADDRESS", info.SenderProv + "^" + info.SenderCity + "^" + info.SenderTown));
            paramInfoList.Add(new ParameterInfo("SENDER_APP", info.SenderApp));
            // Only the receiver's mobile number and telephone go through GetMobileAndPhoneDecrypt.
            // The sender's numbers are stored as they arrive in info.
            paramInfoList.Add(new ParameterInfo("RECEIVER_MOBILE_PHONE", GetMobileAndPhoneDecrypt(info.ReceiverMobilePhone)));
            paramInfoList.Add(new ParameterInfo("RECEIVER_CUSTOMER_CODE", info.ReceiverCustomerCode));
            paramInfoList.Add(new ParameterInfo("RECEIVER_NAME", info.ReceiverName));
            // Converted by the same call as the receiver's mobile number.
            paramInfoList.Add(new ParameterInfo("RECEIVER_TEL", GetMobileAndPhoneDecrypt(info.ReceiverTel)));
            paramInfoList.Add(new ParameterInfo("RECEIVER_ADDRESS", info.ReceiverProv + "^" + info.ReceiverCity + "^" + info.ReceiverTown));
            paramInfoList.Add(new ParameterInfo("RECEIVER_APP", info.ReceiverApp));
            paramInfoList.Add(new ParameterInfo("CREATE_TERMINAL", info.CreateTerminal));
            paramInfoList.Add(new ParameterInfo("MODIFY_TERMINAL", info.ModifyTerminal));
            paramInfoList.Add(new ParameterInfo("STATUS", info.Status));
            paramInfoList.Add(new ParameterInfo("REMARK", info.Remark));
            // There is no online branch here, so the stored upload status is always the caller's
            // value.
            paramInfoList.Add(new ParameterInfo("UPLOAD_STATUS", info.UploadStatus));           
            paramInfoList.Add(new ParameterInfo("TAKING_EMP_CODE", info.TakingEmpCode));
            paramInfoList.Add(new ParameterInfo("TAKING_EMP_NAME", info.TakingEmpName));
            paramInfoList.Add(new ParameterInfo("CPU_ID", info.CpuId));
            paramInfoList.Add(new ParameterInfo("IS_GIS_SUCCESS", info.IsGisSuccess));
            // These three parameters exist only in the foreign list and are appended after the
            // shared fields.
            paramInfoList.Add(new ParameterInfo("RECEIVER_NATION", info.ReceiverNation));
            paramInfoList.Add(new ParameterInfo("CUSTOMER_UNIFY_NUMBER", info.CustomerUnifyNumber));
            paramInfoList.Add(new ParameterInfo("RECEIVER_ZIP_CODE", info.ReceiverZipCode));
            // The string "2" marks rows built by this foreign builder, in contrast to the "1"
            // written by GetInsertBillParameters.
            paramInfoList.Add(new ParameterInfo("DATA_SOURCE", 2.ToString()));
            return paramInfoList;
        }

    }
}
