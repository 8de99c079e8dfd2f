using System.Collections.Generic;

namespace Midero.Entity
{
    /// <summary>
    /// 自定义导出列表管理
    /// </summary>
    public class CusExportColumn
    {
        /// <summary>
        /// 导出列标识
        /// </summary>
        public string Id { get; set; }
        /// <summary>
        /// 导出列创建组织同CreateOrgCode
        /// </summary>
        public string CreateOrgCode { get; set; }
        /// <summary>
        /// 所在菜单的名称
        /// </summary>
        public string MenuName { get; set; }
        /// <summary>
        /// 模板名称
        /// </summary>
        public string TempName { get; set; }
        /// <summary>
        /// 是否是默认模板
        /// </summary>
        public bool DefaultTemp { get; set; }
        /// <summary>
        /// 导出格式（0：全部导出；1：分页导出）
        /// </summary>
        public int ExportStyle { get; set; }
        /// <summary>
        /// 默认模板名称
        /// </summary>
        public string DefaultTempName
        {
            get
            {
                // Derived on every read and has no setter, so it cannot be assigned; it is shown
                // as "是" when DefaultTemp is true and "否" otherwise.
                return DefaultTemp ? "是" : "否";
            }
        }
        /// <summary>
        /// 导出列，数据列表段
        /// </summary>
        public List<CusColumn> Columns { get; set; }

        public CusExportColumn()
        {
            // Starts with an empty list so callers can add columns or loop over them without a
            // null check; a template with no columns simply yields an empty list.
            this.Columns = new List<CusColumn>();
        }
    }
    /// <summary>
    /// 自定义导出列
    /// </summary>
    public class CusColumn
    {
        /// <summary>
        /// 列名称
        /// </summary>
        public string ColumnName { get; set; }
    }
}
