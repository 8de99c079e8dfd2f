/*
 * Returns the sender, receiver, applicant and awarded-customer contact data found for one waybill
 * as eleven string auto-properties, each null until set. [Serializable] opts it into .NET runtime
 * serialization, and the mixed property casing is kept as declared.
 */
using System;

namespace CRM.Service.ArbitrationOffice.Contract
{
    /// <summary>
    /// 服务接口返回对象信息： 根据运单号查询电话。
    /// 返回对象的所有属性，所有的属性根据迁移方案原来的SOAP接口要求声明。
    /// </summary>
    [Serializable]
    public class AoPhoneResponseInfo
    {
        public string Id { get; set; }
        public string WaybillNo { get; set; }
        public string SenderPhone { get; set; }
        public string ReceiverPhone { get; set; }
        public string ApplyerPhone { get; set; }
        public string senderName { get; set; }
        public string receiverAddress { get; set; }
        public string receiverName { get; set; }
        public string AwardedCustomerPhone { get; set; }
        public string senderPhone_tm { get; set; }
        public string receiverPhone_tm { get; set; }
    }

   
}
