/*
 * Describes an effective-type metadata record on top of MdmBaseInfo, with a fixed Type code, a use
 * range that starts empty and an out name that starts null.
 */
using System;

namespace C5.Mdm.Service.Contract
{
    #region 时效类型

    /// <summary>
    /// 时效类型元数据
    /// </summary>
    public class EffectiveTypeInfo : MdmBaseInfo
    {
        private string useRange;
        private string outName;
        /// <summary>
        /// There is no setter, and the getter returns the literal "Sxlx" each time, so the type
        /// cannot be changed per instance.
        /// </summary>
        public string Type
        {
            get
            {
                return "Sxlx";
            }

        }

        /// <summary>
        /// 使用范围
        /// </summary>
        public string UseRange
        {
            get
            {
                return useRange;
            }
            set
            {
                useRange = value;
            }
        }

        public string OutName
        {
            get
            {
                return outName;
            }
            set
            {
                outName = value;
            }
        }

        public EffectiveTypeInfo()
        {
            useRange = "";
        }
    }
    #endregion
}
