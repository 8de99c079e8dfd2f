using NORRAREL.Framework.Utility;
using NORRAREL.Framework.Utility.Paging;

namespace C5.CRM.Common
{
    /// <summary>
    /// Complaint grade shown as A类 or B类; values start at 1, so 0 means no grade.
    /// </summary>
    public enum ComplatintLevel
    {
        /// <summary>
        /// A类
        /// </summary>
        [EnumDescription("A类")]
        A=1,
        /// <summary>
        /// B类
        /// </summary>
        [EnumDescription("B类")]
        B=2,
    }
}
