using System;

namespace Client.Service.Contract
{
    public class DictInfo : MdmBaseInfo
    {
        public DictInfo()
            : base()
        {
            // Stores the namespace-qualified name "Client.Service.Contract.DictInfo", so compare
            // against that, not the short class name. The property stays settable, so callers may
            // overwrite it.
            this.Type = typeof(DictInfo).ToString();
            // This is a string flag, not a bool, and new entries start as "1".
            this.CanModifyCode = "1";
        }

        /// <summary>
        /// 类别，用于区分不同的级:省，市，区/县，机构...
        /// </summary>
        public string Type { get; set; }
        /// <summary>
        /// 显示顺序
        /// </summary>
        public int DisplayOrder { get; set; }
        /// <summary>
        /// 值
        /// </summary>
        public string Value { get; set; }
        /// <summary>
        /// 日期1
        /// </summary>
        public string FromDate { get; set; }

        /// <summary>
        /// 日期2
        /// </summary>
        public string EndDate { get; set; }
        /// <summary>
        /// 扫描代码
        /// </summary>
        public string ScanCode { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }
        /// <summary>
        /// 类别翻译
        /// </summary>
        public string TypeName { get; set; }
        /// <summary>
        /// 扩展属性
        /// </summary>
        public string ExtendAtt1 { get; set; }
        /// <summary>
        /// 是否可以修改代码:有些地方的值不能修改
        /// </summary>
        public string CanModifyCode { get; set; }
    }
}
