using System;

namespace C5.CRM.Service.Contract.Model
{
    /// <summary>
    /// Attribute marking a property for detail display. Sort orders the properties, and
    /// DefaultValue with DefaultName supplies the fallback.
    /// </summary>
    public class DetailAttribute : Attribute
    {
        /// <summary>
        /// UI 名称
        /// </summary>
        public string AttrName { get; set; }

        /// <summary>
        /// 默认值
        /// </summary>
        public string DefaultValue { get; set; }

        /// <summary>
        /// 排序
        /// </summary>
        public int Sort { get; set; }

        /// <summary>
        /// 默认值名称
        /// </summary>
        public string DefaultName { get; set; }
    }
}
