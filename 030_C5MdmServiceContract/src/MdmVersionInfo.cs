using System;

namespace C5.Mdm.Service.Contract
{
    /// <summary>
    /// 基础数据类型的同步
    /// </summary>
    public class MdmVersionInfo
    {
        /// <summary> 主键 Id </summary>
        public int Id { get; set; }
        /// <summary> 基础数据类型 </summary>
        public string BasicDataType { get; set; }
        /// <summary> 基础数据类型所属模块 </summary>
        public string BelongModule { get; set; }
        /// <summary> 更新版本 </summary>
        public Int64 Version { get; set; }
        /// <summary> 网点代码 </summary>
        public string StationCode { get; set; }

        /// <summary> 每次同步数量不能超过设定数量 </summary>
        public int Count { get; set; }
    }
}
