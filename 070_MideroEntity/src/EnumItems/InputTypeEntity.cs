using NORRAREL.Framework.Utility;

namespace Midero.Entity.EnumItems
{
	/// <summary>
	/// 录入方式
	/// </summary>
	public enum InputTypeEntity
    {

        /// <summary>
        /// 系统录入
        /// </summary>
        [EnumDescription("系统录入")]
        SystemEntry = 0,

        /// <summary>
        /// 手工录入
        /// </summary>
        [EnumDescription("手工录入")]
        ManualEntry = 1
    }
}
