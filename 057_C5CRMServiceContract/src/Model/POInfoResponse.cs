using System.Collections.Generic;

namespace C5.CRM.Service.Contract.Model
{
    /// <summary>
    /// holmes接口返回实体
    /// </summary>
    public class POInfoResponse
    {
        /// <summary>
        /// 姓名
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 手机号
        /// </summary>
        public string Phone { get; set; }
        /// <summary>
        /// 是否VIP
        /// </summary>
        public bool BlVip { get; set; }    
        /// <summary>
        /// 地址
        /// </summary>
        public IList<POInfoAddressResponse> POInfoAddressList { get; set; } 
    }
}
