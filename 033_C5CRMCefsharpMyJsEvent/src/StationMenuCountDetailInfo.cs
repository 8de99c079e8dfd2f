namespace C5.CRM.Cefsharp.MyJsEvent
{
    /// <summary>
    /// 网点点击农保率 返回值
    /// </summary>
    public class StationMenuCountDetailInfo
    {
        /// <summary>
        /// 1级菜单ID
        /// </summary>
        public string fir_menu_id { get; set; }

        /// <summary>
        /// 1级菜单名称
        /// </summary>
        public string fir_menu_name { get; set; }

        /// <summary>
        /// 2级菜单ID
        /// </summary>
        public string sec_menu_id { get; set; }

        /// <summary>
        /// 2级菜单名称
        /// </summary>
        public string sec_menu_name { get; set; }

        /// <summary>
        /// 3级菜单ID
        /// </summary>
        public string thi_menu_id { get; set; }

        /// <summary>
        /// 3级菜单名称
        /// </summary>
        public string thi_menu_name { get; set; }

        /// <summary>
        /// 职位
        /// </summary>
        public string job { get; set; }

        /// <summary>
        /// 网点编码
        /// </summary>
        public string station_code { get; set; }

        /// <summary>
        /// 网点名称
        /// </summary>
        public string station_name { get; set; }

        /// <summary>
        /// 用户编码
        /// </summary>
        public string user_code { get; set; }

        /// <summary>
        /// 用户名称
        /// </summary>
        public string user_name { get; set; }

        /// <summary>
        /// 点击次数
        /// </summary>
        public int count { get; set; }

        /// <summary>
        /// xx月
        /// </summary>
        public string visit_time { get; set; }

        /// <summary>
        /// 农保率
        /// </summary>
        public int pound { get; set; }

        /// <summary>
        /// 点击查询数据所在地点：1.移动客服端，2.Web端
        /// </summary>
        public string checkAppOrPC { get; set; }

        /// <summary>
        /// 总计
        /// </summary>
        public string sumCount { get; set; }

        /// <summary>
        /// 省公司
        /// </summary>
        public string provcode
        { get; set; }
        /// <summary>
        /// Province name that pairs with provcode.
        /// </summary>
        public string provname
        { get; set; }

        /// <summary>
        /// 数据所在地点文本
        /// </summary>
        public string checkAppOrPcName
        {
            // Read-only and computed, but still written out when serialized; an incoming value
            // under this key is ignored because there is no setter.
            get
            {
                // Comparison is exact and ordinal, so " 1" or "01" gives an empty label.
                if (checkAppOrPC == "1")
                {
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
                else
                    return "";

            }
        }
        public string regionName { get; set; }
        public string regionCode { get; set; }
        public string manageName { get; set; }
        public string manageCode { get; set; }

    }
}
