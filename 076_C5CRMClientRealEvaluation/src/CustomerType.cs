using NORRAREL.Framework.Utility;

namespace C5.CRM.Client.RealEvaluation
{
    /// <summary>
    /// 客户类型
    /// </summary>
    public enum CustomerType : int
    {
        /// <summary>
        /// 企业客户
        /// </summary>
        [EnumDescription( "企业客户" )]
        EnterpriseCustomer = 1,
        /// <summary>
        /// 网上客户
        /// </summary>
        [EnumDescription( "网上客户"  )]
        InternetCustomer = 2,
        /// <summary>
        /// 个人客户
        /// </summary>
        [EnumDescription( "个人客户"  )]
        IndividualCustomer = 3,
    }
}
