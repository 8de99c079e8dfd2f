/*
 * Maps order failure codes to their Chinese display text for two cases, canvassing and acceptance,
 * each through a string switch; any code not listed, including null, yields an empty string rather
 * than an exception.
 */
namespace C5.CRM.Client.Ord
{
    public class OrderFailureReason
    {
        /// <summary>
        /// Returns the text for codes "-001" to "-014" plus "-test"; callers can treat an empty
        /// result as an unknown code.
        /// </summary>
        public string GetCanvassFailureReason(string code)
        {
            switch (code)
            {
                case "-test":
                    return "测试--原因";
                case "-001":
                    return "需求不大";
                case "-002":
                    return "没有需求";
                case "-003":
                    return "需要访问第三方仓库";
                case "-004":
                    return "临时性揽收";
                case "-005":
                    return "测试客户";
                case "-006":
                    return "价格异议";
                case "-007":
                    return "竞争性货源";
                case "-008":
                    return "客户自提货";
                case "-009":
                    return "超范围";
                case "-010":
                    return "经常无货交接";
                case "-011":
                    return "业务员电话不通或无人接听";
                case "-012":
                    return "暂不发货原因未知";
                case "-013":
                    return "揽件电话拨打不通";
                case "-014":
                    return "地址超范围因业务关系无法继续派费";
                default:
                    return "";
            }
        }

        /// <summary>
        /// Accepts only a subset of the canvass codes, with the same texts: -005, -008 and -010 to
        /// -013 are absent, so "-010" returns text from GetCanvassFailureReason but an empty string
        /// here.
        /// </summary>
        public string GetAcceptFailureReason(string code)
        {
            switch (code)
            {
                case "-test":
                    return "测试--原因";
                case "-001":
                    return "需求不大";
                case "-002":
                    return "没有需求";
                case "-003":
                    return "需要访问第三方仓库";
                case "-004":
                    return "临时性揽收";
                case "-009":
                    return "超范围";
                case "-006":
                    return "价格异议";
                case "-007":
                    return "竞争性货源";
                case "-014":
                    return "地址超范围因业务关系无法继续派费";
                default:
                    return "";
            }
        }
    }
}
