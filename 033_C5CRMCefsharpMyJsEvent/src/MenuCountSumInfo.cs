/*
 * Holds one summary row of menu visits: a serial number, a system code, three menu-level names and
 * an integer visit total. The read-only checkAppOrPcName turns the system code into a display
 * label.
 */
namespace C5.CRM.Cefsharp.MyJsEvent
{
    public class MenuCountSumInfo
    {
        /// <summary>
        /// 序列号
        /// </summary>
        public string  No { get; set; }

        /// <summary>
        /// 系统
        /// </summary>
        public string checkAppOrPC { get; set; }

        /// <summary>
        /// 系统名称
        /// </summary>
        public string checkAppOrPcName
        {
            // Computed on every read and never stored, so it always follows the current
            // checkAppOrPC.
            get
            {
                // The match is an exact string comparison: "1", "2" and "3" map to labels, and any
                // other value, null included, returns an empty string.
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
                else return "";
            }
        }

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

        /// <summary>
        /// 访问次数
        /// </summary>
        public int sumCount { get; set; }
    }
}
