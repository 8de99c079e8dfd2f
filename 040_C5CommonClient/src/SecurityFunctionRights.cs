using NORRAREL.SecurityCenter.Core;

namespace C5.Common.Client
{
   /// <summary>
   /// Function right codes checked against the logged-in user; the values are fields, not
   /// constants, so they can be reassigned at run time.
   /// </summary>
   public class SecurityFunctionRights
    {
        /// <summary>
        /// 枢纽
        /// </summary>
        public static string HeadStationCode = "8101"; 

        /// <summary>
        /// 统仓统配操作员
        /// </summary>
        public static string  TaoBaoManual= "8180"; 

        /// <summary>
        /// 2014版
        /// </summary>
        public static string CustomerManual = "8165";

        /// <summary>
        /// 业务前台
        /// </summary>
        public static string CustomerManager = "8163";

        /// <summary>
        /// 国际投诉组长查询界面（菜单地址）
        /// </summary>
        public static string UcInternationalComplaintQueryForLeader = "C5.CRM.Client.InternationalComplaintConsult.UcInternationalComplaintQueryForLeader";

        /// <summary>
        /// 国际投诉数据导出权限
        /// </summary>
        public static string InternationalComplaintDataExport = "InternationalComplaintDataExport";
    }
}
