/*
 * Holds compile-time string constants that name remote operations, grouped into delivery-fee,
 * fixed-fee and salesperson-account areas. Because they are const, each value is copied into every
 * calling assembly when that assembly compiles, so a changed value takes effect only after the
 * callers are rebuilt.
 */
namespace Midero.BLL
{
    /// <summary>
    /// 联合（LH）服务的接口方法名（拼在 MideroService 地址后，部分也作请求的 actionName）
    /// </summary>
    public static class LHService
    {
        public const string GetCrmDetails = "crm/getCrmDetails";

        // 专递费价格
        public const string AddDeliveryFeePrice = "deliveryFee/addDeliveryFeePrice";
        public const string UpdateDeliveryFeePrice = "deliveryFee/updateDeliveryFeePrice";
        /// <summary>
        /// These three have no area prefix or slash, unlike the delivery-fee paths around them.
        /// </summary>
        public const string GetGroupDetailed = "GetGroupDetailed";
        public const string AddPriceGroup = "AddPriceGroup";
        public const string DelPriceGroup = "DelPriceGroup";
        public const string GetAdditionalsDetails = "deliveryFee/getAdditionalsDetails";
        public const string AddAdditionalsDetails = "deliveryFee/addAdditionalsDetails";
        public const string DeleteAdditionalsDetails = "deliveryFee/deleteAdditionalsDetails";

        // 固定费用
        public const string GetFixedFeeInfo = "fixedFee/getFixedFeeInfo";
        public const string UpdateFixedFee = "fixedFee/updateFixedFee";
        public const string DeleteFixedFee = "fixedFee/deleteFixedFee";
        public const string AuditCodeStatus = "fixedFee/auditCodeStatus";

        // 业务员账户
        public const string QueryMobileRechargeList = "account/queryMobileRechargeList";
        /// <summary>
        /// Like GetGroupDetailed, this value has no area prefix, while the other account entries
        /// start with account/.
        /// </summary>
        public const string QueryAccountDetail = "QueryAccountDetail";
        public const string QueryAccountDetailList = "account/queryAccountDetailList";
        public const string GetAccountDetailsPM = "account/getAccountDetailsPM";
        public const string GetAccountList = "account/getAccountList";
    }
}
