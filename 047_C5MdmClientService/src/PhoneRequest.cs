/*
 * Request model with one phone number string and no logic.
 */
namespace C5.Mdm.Client.Service
{
    public class PhoneRequest
    {
        /// <summary>
        /// 寄件人号码
        /// </summary>
        public string Phone { get; set; }
    }
}
