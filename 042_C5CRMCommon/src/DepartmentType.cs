using NORRAREL.Framework.Utility;
using NORRAREL.Framework.Utility.Paging;

namespace C5.CRM.Common
{
    /// <summary>
    /// 部门类型
    /// </summary>
    public enum DepartmentType
    {
        
        /// <summary>
        /// 客服部
        /// </summary>
        [EnumDescription("客服部")]
        CustomerService = 10,

        /// <summary>
        /// 淘宝项目组
        /// </summary>
        [EnumDescription("淘宝项目组")]
        Taobao = 11
    }
}
