namespace C5.CRM.Cefsharp.MyJsEvent
{
    /// <summary>
    /// pc端打开页面统计查询条件
    /// </summary>
    public class MenuCountCritertion
    {
        /// <summary>
        /// 当前页
        /// </summary>
        public int? pageNo { get; set; }

        /// <summary>
        /// 默认每页显示记录数目
        /// </summary>
        public int? limit { get; set; }

        /// <summary>
        /// 站点编码
        /// </summary>
        public string stationCode { get; set; }

        /// <summary>
        /// 访问起始时间
        /// </summary>
        public string startTime { get; set; }

        /// <summary>
        /// 访问终止时间
        /// </summary>
        public string endTime { get; set; }

        /// <summary>
        /// 所属系统
        /// </summary>
        public string system { get; set; }

        /// <summary>
        /// 菜单名
        /// </summary>
        public string menuName { get; set; }

        /// <summary>
        /// 是否包含子页面
        /// </summary>
        public string isContain { get; set; }

        /// <summary>
        /// 一级菜单id
        /// </summary>
        public string fir_menu_id { get; set; }

        /// <summary>
        /// 二级菜单id
        /// </summary>
        public string sec_menu_id { get; set; }

        /// <summary>
        /// 三级菜单id
        /// </summary>
        public string thi_menu_id { get; set; }

        /// <summary>
        /// 一级菜单名字
        /// </summary>
        public string fir_menu_name { get; set; }

        /// <summary>
        /// 二级菜单名字
        /// </summary>
        public string sec_menu_name { get; set; }

        /// <summary>
        /// 三级菜单名字
        /// </summary>
        public string thi_menu_name { get; set; }
    }
}
