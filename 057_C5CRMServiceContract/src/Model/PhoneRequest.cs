namespace C5.CRM.Service.Contract.Model
{
    /// <summary>
    /// 基于手机号的请求参数
    /// </summary>
    public class PhoneRequest
    {
        /// <summary>
        /// 电话号码
        /// </summary>
        public string Phone { get; set; }
        
        /// <summary>
        /// 运单号
        /// </summary>
        public string WaybillNo { get; set; }  
              
    }
}
