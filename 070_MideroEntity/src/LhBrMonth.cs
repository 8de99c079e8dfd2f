using System;

namespace Midero.Entity
{
    /// <summary>
    /// 网点月份数据
    /// </summary>
    public class LhBrMonth : BaseRequestModel
    {
        /// <summary>
        /// 网点月份数据
        /// </summary>
        public LhBrMonth()
        {
        }

        #region 模型
        /// <summary>
        /// 唯一ID
        ///</summary>
		public string id { get; set; }
        /// <summary>
        /// 网点编码
        ///</summary>
		public string createOrgCode { get; set; }
        /// <summary>
        /// 年
        ///</summary>
		public int year { get; set; }
        /// <summary>
        /// 月
        ///</summary>
		public int month { get; set; }
        /// <summary>
        /// 数据类型
        ///</summary>
		public int dataType { get; set; }
        /// <summary>
        /// 中文名字
        ///</summary>
		public string chineseName { get; set; }
        /// <summary>
        /// 编号
        ///</summary>
		public int number { get; set; }
        /// <summary>
        /// 序号
        ///</summary>
		public int orderNumber { get; set; }
        /// <summary>
        /// 设备数量
        ///</summary>
		public string deviceNumber { get; set; }
        /// <summary>
        /// 扫描人工工资
        ///</summary>
		public Nullable<decimal>  scanSalary { get; set; }
        /// <summary>
        /// 投递人工工资
        ///</summary>
		public Nullable<decimal>  deliverySalary { get; set; }
        /// <summary>
        /// 计提人工工资
        ///</summary>
		public Nullable<decimal>  accruedSalary { get; set; }
        /// <summary>
        /// 设备折旧
        ///</summary>
		public Nullable<decimal>  depreciation { get; set; }
        /// <summary>
        /// 房租费
        ///</summary>
		public Nullable<decimal>  rent { get; set; }
        /// <summary>
        /// 福利费、办公费
        ///</summary>
		public Nullable<decimal>  benefit { get; set; }
        /// <summary>
        /// 物管费
        ///</summary>
		public Nullable<decimal>  propertyFee { get; set; }
        /// <summary>
        /// 面积
        ///</summary>
		public Nullable<decimal>  area { get; set; }
        /// <summary>
        /// 备注
        ///</summary>
		public string remark { get; set; }
        /// <summary>
        /// 创建时间
        ///</summary>
		public DateTime createTime { get; set; }
        /// <summary>
        /// 创建人
        ///</summary>
		public string createUser { get; set; }
        /// <summary>
        /// 修改时间
        ///</summary>
		public DateTime modifyTime { get; set; }
        /// <summary>
        /// 修改人
        ///</summary>
		public string modifyUser { get; set; }
        /// <summary>
        /// 审核状态
        ///</summary>
		public int auditFlag { get; set; }
        /// <summary>
        /// 审核人
        ///</summary>
		public string auditUser { get; set; }
        /// <summary>
        /// 审核时间
        ///</summary>
		public DateTime auditTime { get; set; }
        /// <summary>
        /// 修改次数
        ///</summary>
		public int modifyTimes { get; set; }
        /// <summary>
        /// 币种类型
        ///</summary>
		public string moneyType { get; set; }
        #endregion
    }
}
