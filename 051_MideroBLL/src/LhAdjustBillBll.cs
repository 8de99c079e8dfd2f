/*
 * Sends adjustment-bill operations to the MideroService2 adjust endpoints. The bills are
 * serialized to JSON in defaultString, with menu, action and module labels, and the address is
 * resolved on every call. Failures come back to the caller as the server's message, not as
 * exceptions.
 */
using System.Collections.Generic;
using NORRAREL.Framework.Client.Net;
using Midero.Entity;
using Newtonsoft.Json;

namespace Midero.BLL
{
   public class LhAdjustBillBll : BaseBll
    {
        /// <summary>
        /// Returns null on success. On any other status, it sets error to the server message and
        /// returns whatever list the response carries.
        /// </summary>
        public List<LhAdjustBill> AddAllAdjustBill(List<LhAdjustBill> lhAdjustBill, out string error, int num)
        {
            error = string.Empty;
            BaseRequestModel baseRequestModel = new BaseRequestModel();
            string defaultString = JsonConvert.SerializeObject(lhAdjustBill);
            baseRequestModel.defaultString = defaultString;
            baseRequestModel.menuName = MenuNameType.导入准备.ToString();
            baseRequestModel.actionName = "导入";
            baseRequestModel.moduleName = ModelType.调账.ToString();
            // A num other than 1 marks the request with versionNoLog 2. When num is 1,
            // versionNoLog keeps its default.
            if (num != 1)
            {
                baseRequestModel.versionNoLog = 2;
            }
            ResultMap requestMap = LHHttpHelper.SendJsonData(this.GetServiceAddress("MideroService2") + @"adjust/insertall", baseRequestModel);
            if (requestMap.status !=  HttpCode.成功)
            {
                error = requestMap.message;
                List<LhAdjustBill> lhAdjustBillList = requestMap.GetDefaultData<List<LhAdjustBill>>();
                return lhAdjustBillList;
            }

            return null;
        }

        /// <summary>
        /// Sends a default LhAdjustBill as the payload and ignores the response, so the caller gets
        /// no success or failure signal.
        /// </summary>
        public void updateAccount()
        {
            BaseRequestModel baseRequestModel = new BaseRequestModel();
            LhAdjustBill model = new LhAdjustBill();
            string defaultString = JsonConvert.SerializeObject(model);
            baseRequestModel.defaultString = defaultString;
            baseRequestModel.menuName = MenuNameType.导入准备.ToString();
            baseRequestModel.actionName = "修复账户数据";
            baseRequestModel.moduleName = ModelType.调账.ToString();
            ResultMap requestMap = LHHttpHelper.SendJsonData(this.GetServiceAddress("MideroService2") + @"adjust/updateAccount", baseRequestModel);
        }

        /// <summary>
        /// 撤销已审核的考核单（撤销原因在每张单据的 revokeReason 中），失败时 error 为服务端信息
        /// </summary>
        public void RevikeAdjustBill(List<LhAdjustBill> lhAdjustBill, ref string error)
        {
            BaseRequestModel baseRequestModel = new BaseRequestModel();
            baseRequestModel.defaultString = JsonConvert.SerializeObject(lhAdjustBill);
            baseRequestModel.actionName = "撤销";
            baseRequestModel.moduleName = ModelType.调账.ToString();
            ResultMap requestMap = LHHttpHelper.SendJsonData(this.GetServiceAddress("MideroService2") + @"adjust/revoke", baseRequestModel);
            // error is written only on failure, so on success the caller's existing value stays as
            // it was.
            if (requestMap.status != HttpCode.成功)
            {
                error = requestMap.message;
            }
        }

    }
}
