using System;

namespace Midero.Entity
{
    /// <summary>
    /// 权限控制基本对象
    /// </summary>
    public class BaseObject
    {
        /// <summary>
        /// 一级菜单名
        /// </summary>
        public String MasterMenuName { get; set; }
        /// <summary>
        /// 菜单名
        /// </summary>
        public String MenuName { get; set; }
        /// <summary>
        /// 按钮名
        /// </summary>
        public String ButtonName { get; set; }
    }
}
