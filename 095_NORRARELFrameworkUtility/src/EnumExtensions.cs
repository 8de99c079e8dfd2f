/*
 * Extension methods on Enum: one forwards to EnumDescription.GetFieldText, the other converts the
 * value to int.
 */
using System;

namespace NORRAREL.Framework.Utility
{
    /// <summary>
    /// 枚举扩展方法
    /// </summary>
    public static class EnumExtensions
    {
        /// <summary>
        /// 得到枚举值的显示文本
        /// </summary>
        public static string GetFieldText(this Enum value)
        {
            return EnumDescription.GetFieldText(value);
        }

        /// <summary>
        /// 得到枚举的整数值
        /// </summary>
        public static int GetIntType(this Enum value)
        {
            // Throws OverflowException when the underlying value does not fit in an int.
            return System.Convert.ToInt32(value);
        }
    }
}
