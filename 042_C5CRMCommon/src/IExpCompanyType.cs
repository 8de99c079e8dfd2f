using NORRAREL.Framework.Utility;
using NORRAREL.Framework.Utility.Paging;

namespace C5.CRM.Common
{
    /// <summary>
    /// 国际件收发件公司
    /// </summary>
    public enum IExpCompanyType
    {
        /// <summary>
        /// 发件公司
        /// </summary>
        [EnumDescription("发件公司")]
		SendCompany = 0,
        /// <summary>
        /// 收件公司
        /// </summary>
        [EnumDescription("收件公司")]
		ReceiveCompany = 1
    }
}
