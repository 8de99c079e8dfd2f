using NORRAREL.Framework.Utility;
using NORRAREL.Framework.Utility.Paging;

namespace C5.CRM.Common
{
    /// <summary>
    /// 模板是否使用
    /// </summary>
    public enum IExpTemplateIsUse
    {
        /// <summary>
        /// 是
        /// </summary>
        [EnumDescription("是")]
        IExpTemplateIsUse0 = 0,
        /// <summary>
        /// 否
        /// </summary>
        [EnumDescription("否")]
        IExpTemplateIsUse1 = 1
    }
}
