/*
 * Queries remote HTTP services for waybill data used in segment input. FindJgMaterialInfo and
 * FindSegmentInfo each look up one waybill by its number. FindSegmentCode builds a sender and
 * recipient address payload from a SegmentInfo, signs it with a secret key and asks a distribution
 * service for a match code. Callers read outcomes through the ref message strings as well as the
 * return values. The class has no fields, so its methods share no state and can be called in any
 * order.
 */
using C5.Framework.Client.Core;
using NORRAREL.Framework.Client.CoreManager;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Linq;
using System.Text;
using System.Web;
using NORRAREL.Framework.Core;
using NORRAREL.Framework.Utility;
using NORRAREL.Framework.Utility.Http;
namespace C5.Exp.Client.SegmentInput
{
   public  class CalderenForServerDao
    {
         /// <summary>
         /// Request body for FindSegmentInfo, carrying the waybill number as its only member.
         /// </summary>
         public class WaybillInfo
        {

            public string WaybillNo { get; set; }
        }

        public MaterialInfo FindJgMaterialInfo(String waybillno, string materialUrl)
        {
            String httpResult = HttpHelper.GetHttpResult(materialUrl + "waybillNo=" + waybillno);
            // The "waybill_no:" text is removed from the raw response before it is parsed as
            // MaterialInfo JSON.
            string t = httpResult.Replace("waybill_no:", "");
            MaterialInfo materialInfo = JsonConvert.DeserializeObject<MaterialInfo>(t);
            return materialInfo;

        }

        public String FindSegmentCode(SegmentInfo segmentInfo, string segmentCodeUrl, string secretKey, string logisticProviderId, ref string errorMsg)
        {
            try
            {
                SegmentAdressInfo segmentAdressInfo = new SegmentAdressInfo()
                {
                    OrderChannelCode = "",
                    RecipientAddress = segmentInfo.ReceiveApp,
                    RecipientCityCode = segmentInfo.ReceiveCityCode,
                    RecipientCityName = segmentInfo.ReceiveCity,
                    RecipientCountyCode = segmentInfo.ReceiveTownCode,
                    RecipientCountyName = segmentInfo.ReceiveTown,
                    RecipientProvCode = segmentInfo.ReceiveProvCode,
                    RecipientProvName = segmentInfo.ReceiveProv,
                    SenderAddress = segmentInfo.SendApp,
                    SenderCityCode = segmentInfo.SendCityCode,
                    SenderCityName = segmentInfo.SendCity,
                    SenderCountyCode = segmentInfo.SendTownCode,
                    SenderCountyName = segmentInfo.SendTown,
                    SenderProvCode = segmentInfo.SendProvCode,
                    SenderProvName = segmentInfo.SendProv,
                    WaybillNo = segmentInfo.WaybillNo
                };


                String json = JsonConvert.SerializeObject(segmentAdressInfo);
                // The digest is the Base64 MD5 of the JSON with the secret key appended, then
                // URL-encoded as UTF-8. The same json string is sent as logistics_interface, so
                // serializing it only once keeps the digest and the payload matched.
                string dataDigest = HttpUtility.UrlEncode(Md5Helper.Base64Md5(json + secretKey), Encoding.UTF8);

                string provideId = logisticProviderId;
                string returnResult = HttpHelper.GetHttpResult(segmentCodeUrl + "output_data_type=json&input_data_type=json&msg_type=TMS_WAYBILL_DISTRIBUTE_INFO_CALC&logistic_provider_id=" + provideId + "&data_digest=" + dataDigest + "&logistics_interface=" + HttpUtility.UrlEncode(json, Encoding.UTF8));

                // A body containing "response" is read as an XML ResponseInfo, and any other body
                // is read as JSON.
                if (returnResult.Contains("response"))
                {
                    ResponseInfo responseInfo = XmlHelper.XmlDeserializeFromString<ResponseInfo>(returnResult);
                    // errorMsg is changed only when the service supplies one; null is returned in
                    // both cases.
                    if (responseInfo.ErrorMsg != null)
                    {
                        errorMsg = responseInfo.ErrorMsg;
                        return null;
                    }
                    return null;
                }
                else
                {
                    JObject o = JObject.Parse(returnResult);
                    // Any quote characters are stripped from the matchCode value. If the key is
                    // absent, the null access throws and is handled by the catch below.
                    string matchCode = o["matchCode"].ToString().Replace("\"", "");
                    return matchCode;
                }


            }
            catch (Exception ex)
            {
                // A fixed message is placed in errorMsg before the exception goes to the handler
                // with the Throw policy.
                errorMsg = "调用接口异常";
                ExceptionHelper.HandleException(ex, PolicyEmnu.Throw);
                return null;
            }

        }

       public SegmentInfo FindSegmentInfo(String waybillNo, string url, ref string msg)
        {

            WaybillInfo waybillInfo = new WaybillInfo()
            {
                WaybillNo = waybillNo
            };
            BasePdaResponse<SegmentInfo> client = HttpHelper.SendJsonData<BasePdaResponse<SegmentInfo>>(url, waybillInfo);
            // msg receives the Reval code as text for -2, 1, 4 and 0. Only codes 1 and 4 return
            // the Data payload.
            if (client.Reval == -2) {
                msg = -2 + "";
                return null;
            }
            else if (client.Reval == 1) {

                msg = 1 + "";
                return client.Data;
            }
            else if (client.Reval == 4) {
                msg = 4 + "";
                return client.Data;
            }
            else if (client.Reval == 0)
            {
                msg = 0 + "";
                return null;
            }

            // Any other Reval leaves msg unchanged and returns null.
            return null;

        }
    }
}
