namespace C5.CRM.Cefsharp.MyJsEvent
{
    /// <summary>
    /// Detail row of the menu usage statistics.
    /// </summary>
    public class MenuCountDetailInfo
    {
        /// <summary>
        /// 一级菜单id
        /// </summary>
        public string fir_menu_id { get; set; }

        /// <summary>
        /// 一级菜单名
        /// </summary>
        public string fir_menu_name { get; set; }

        /// <summary>
        /// 二级菜单id
        /// </summary>
        public string sec_menu_id { get; set; }

        /// <summary>
        /// 二级菜单名
        /// </summary>
        public string sec_menu_name { get; set; }

        /// <summary>
        /// 三级菜单id
        /// </summary>
        public string thi_menu_id { get; set; }

        /// <summary>
        /// 三级菜单名
        /// </summary>
        public string thi_menu_name { get; set; }

        /// <summary>
        /// 职位(0:员工;1:小件员;2:仓管员;3:经理;4:同城员工;5:同城小件员)
        /// </summary>
        public string job { get; set; }

        /// <summary>
        /// 站点编码
        /// </summary>
        public string station_code { get; set; }

        /// <summary>
        /// 站点名称
        /// </summary>
        public string station_name { get; set; }

        /// <summary>
        /// 工号/小件员编码
        /// </summary>
        public string user_code { get; set; }

        /// <summary>
        /// 姓名/小件员名字
        /// </summary>
        public string user_name { get; set; }

        /// <summary>
        /// 有访问数据日期
        /// </summary>
        public int count { get; set; }

        /// <summary>
        /// 访问时间
        /// </summary>
        public string visit_time { get; set; }

        /// <summary>
        /// Int field with no stated meaning; it defaults to 0 when the key is absent.
        /// </summary>
        public int pound { get; set; }

        /// <summary>
        /// 访问系统 值：网点管家pc、网点管家app
        /// </summary>
        public string checkAppOrPC { get; set; }

        /// <summary>
        /// 总计
        /// </summary>
        public string sumCount { get; set; }

        /// <summary>
        /// 省区id
        /// </summary>
        public string provcode { get; set; }

        /// <summary>
        /// 省区名称
        /// </summary>
        public string provname { get; set; }

        /// <summary>
        /// 系统名字
        /// </summary>
        public string checkAppOrPcName
        {
            // Computed and read-only. Json.NET still writes it out when serializing, but ignores
            // it when reading.
            get
            {
                // Exact, case-sensitive string match. Null or any other code gives "". Codes "1"
                // and "2" both map to PC names.
                if (checkAppOrPC == "1")
                {
                    // The same mapping is repeated in MenuCountSumInfo; change both together.
                    return "网点管家pc管理端";
                }
                else if (checkAppOrPC == "2")
                {
                    return "网点管家pc";
                }
                else if (checkAppOrPC == "3")
                {
                    return "网点管家app";
                }
                else return "";
            }
        }

        /// <summary>
        /// 大区名称
        /// </summary>
        public string regionName { get; set; }

        /// <summary>
        /// 大区编码
        /// </summary>
        public string regionCode { get; set; }

        /// <summary>
        /// 经营部名称
        /// </summary>
        public string manageName { get; set; }

        /// <summary>
        /// 经营部编码
        /// </summary>
        public string manageCode { get; set; }
    }
}
