/*
 * Describes one department dropdown item built from an enum. It holds the display text and the
 * integer value, plus a key that is the value zero-padded to three digits.
 */
using CRM.Service.ArbitrationOffice.Contract;

namespace CRM.Client.ArbitrationOffice.Business
{
    /// <summary>
    /// 部门枚举下拉框项
    /// </summary>
    public class DeptEnumComBoxInfo
    {
        /// <summary>
        /// 三位补零的枚举值
        /// </summary>
        public string Key
        {
            get
            {
                // The d3 format pads to at least three digits and never truncates: 7 gives "007",
                // 42 gives "042", and 1234 stays "1234".
                return EnumValue.ToString("d3");
            }
        }

        /// <summary>
        /// 显示文本
        /// </summary>
        [ConvertEntity("EnumDisplayText", TypeName = "EnumDescription")]
        public string Value
        {
            get;
            set;
        }

        /// <summary>
        /// 枚举值
        /// </summary>
        [ConvertEntity("EnumValue", TypeName = "EnumDescription")]
        public int EnumValue
        {
            get;
            set;
        }
    }
}
