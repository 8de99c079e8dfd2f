/*
 * Turns a value and a type code into display text. DisplyInfo switches on the typeid string to a
 * helper. OrgManagerInfo looks the value up through OrgDataService.FindContactByCode and formats
 * the contacts from the first row it gets back.
 */
using C5.Mdm.Client.Service;
using System.Data;

namespace C5.CRM.Client.InformationSearch
{
    /// <summary>
    /// 处理html标签的类
    /// </summary>
    public class WaybillDetailHtmlTag
    {
        private static void WorkerInfo(string value)
        {

        }
        private static void MaterialInfo(string value)
        {


        }
        /// <summary>
        /// 处理网点经理的显示信息
        /// </summary>
        /// <returns></returns>
        public static string OrgManagerInfo(string value)
        {
            DataTable dtTmp = OrgDataService.FindContactByCode(value);

            // Only the first row is read; any further rows are ignored.
            if (dtTmp.Rows.Count > 0)
            {
                // The head and deputy names and phones are joined with full-width commas, for
                // example "A，123，B，456".
                return dtTmp.Rows[0]["HeaderName"] + "，" + dtTmp.Rows[0]["HeaderPhone"] + "，" + dtTmp.Rows[0]["ViceHeaderName"] + "，" + dtTmp.Rows[0]["ViceHeaderPhone"];
            }
            // This fallback text is returned when no row matches the code.
            return "暂无信息";
        }
        /// <summary>
        /// 动显示对应的信息
        /// </summary>
        /// <param name="value"></param>
        /// <param name="typeid"></param>
        public static void DisplyInfo(string value, string typeid)
        {
            // The typeid is compared as a string, so "3" matches but " 3" falls to the default,
            // which does nothing.
            switch (typeid)
            {
                case "1":
                    //内部职工
                    WorkerInfo(value);
                    break;
                case "2":
                    //物料
                    MaterialInfo(value);
                    break;
                case "3":
                    //网点信息
                    OrgManagerInfo(value);
                    break;
                default:
                    break;
            }
        }
    }
}
