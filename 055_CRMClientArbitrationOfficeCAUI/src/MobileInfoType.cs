/*
 * Explicit values 1 to 3 fix each member to its query code.
 */
namespace CRM.Client.ArbitrationOffice.CAUI
{
    /// <summary>
    /// 电话号码查询类型：1查询寄收件人电话号码，2查询收件人电话号码，3查询寄件人电话号码
    /// </summary>
    public enum MobileInfoType
    {
        SR = 1,
        R = 2,
        S = 3
    }
}
