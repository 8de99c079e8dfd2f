/*
 * Counts a waybill's 揽收 records through LanShouDao, and sends a WaybillInputInfo as JSON to the
 * remote bill-input service. The upload returns 1 only when the reply parses and its RetVal equals
 * CommonConst.SERVICE_REUSLT_UPDATE.
 */
using C5.Exp.Service.Contract;
using C5.Mdm.Service.Contract;
using Newtonsoft.Json;
using NORRAREL.Framework.Client.Net;

namespace C5.Exp.Client.BillInput
{
    public partial class BillInputDao
    {
        /// <summary>
        /// 运单是否已揽收（有揽收记录）
        /// </summary>
        public bool IsExpWaybillTaking(string wayBillNo)
        {
            return new LanShouDao().FindLanShouCount(wayBillNo) > 0;
        }

        /// <summary>
        /// 直接提交运单录入服务（不写本地库），成功返回 1
        /// </summary>
        private int OnlineInsertWaybillInfo(WaybillInputInfo inputInfo)
        {
            string json = JsonConvert.SerializeObject(inputInfo);
            string result = ServiceInvoker.Invoke<IBillInputService, string>(s => s.BillInputUpload(json), ServerNames.ExpService);
            // A null or empty reply counts as failure and returns 0.
            if (string.IsNullOrEmpty(result))
            {
                return 0;
            }
            // If the reply is not valid JSON for this type, DeserializeObject throws, and nothing
            // here catches it.
            BasicDataResponse<WaybillInputInfo> response = JsonConvert.DeserializeObject<BasicDataResponse<WaybillInputInfo>>(result);
            return response != null && response.RetVal == CommonConst.SERVICE_REUSLT_UPDATE ? 1 : 0;
        }
    }
}
