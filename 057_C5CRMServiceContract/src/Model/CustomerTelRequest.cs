/*
 * Wraps a single customer phone number string for a request body.
 */
namespace C5.CRM.Service.Contract.Model
{
    public class CustomerTelRequest
    {
        /// <summary>
        /// 回复或得到的customertel电话号
        /// </summary>
        public string CustomerTel { get; set; }
    }
}
