/*
 * Turns an error code given as text into a fixed Chinese message for display, through a single
 * stateless lookup.
 */
namespace C5.CRM.Client.Common
{
    public static class PhoneErrorMsg
    {
        /// <summary>
        /// 接听电话错误信息
        /// </summary>
        /// <param name="errorCode"></param>
        /// <returns></returns>
        public static string ErrorMsg(string errorCode)
        {
            string errorMGS;
            // Codes are matched as exact strings, so "01" or " 1" do not match "1". Codes with no
            // case, such as 21 or 23 to 26, reach the default branch. A null code also goes to
            // default, because a switch on a null string matches no case label, so it returns an
            // empty string instead of throwing.
            switch (errorCode)
            {
                case "0":
                    errorMGS = "当前座席已在线";
                    break;
                case "1":
                    errorMGS = "座席未登录";
                    break;
                case "2":
                    errorMGS = "当前座席正忙";
                    break;
                case "3":
                    errorMGS = "当前座席已经置忙";
                    break;
                case "4":
                    errorMGS = "当前座席未在通话中";
                    break;
                case "5":
                    errorMGS = "参数不正确";
                    break;
                case "6":
                    errorMGS = "当前使用的浏览器为firefox，请使用IE登录";
                    break;
                case "7":
                    errorMGS = "用户名或密码错误";
                    break;
                case "8":
                    errorMGS = "超时";
                    break;
                case "9":
                    errorMGS = "验证出错";
                    break;
                case "10":
                    errorMGS = "超过最大座席登录数量限制";
                    break;
                case "11":
                    errorMGS = "电话号码已被绑定，请更换号码再重新登录";
                    break;
                case "12":
                    errorMGS = "没有权限，请联系服务提供商";
                    break;
                case "13":
                    errorMGS = "资金不足";
                    break;
                case "14":
                    errorMGS = "座席不存在";
                    break;
                case "15":
                    errorMGS = "无效座席";
                    break;
                case "16":
                    errorMGS = "号码被限制";
                    break;
                case "17":
                    errorMGS = "企业信息不存在";
                    break;
                case "18":
                    errorMGS = "透传号码未设置";
                    break;
                case "19":
                    errorMGS = "数据库操作错误";
                    break;
                case "20":
                    errorMGS = "电话号码错误";
                    break;
                case "22":
                    errorMGS = "外呼号码和绑定号码相同";
                    break;
                case "27":
                    errorMGS = "上次请求呼叫任务未完成";
                    break;
                case "28":
                    errorMGS = "外呼失败";
                    break;
                // 99 has its own catch-all message, unlike unknown codes, which map to an empty
                // string.
                case "99":
                    errorMGS = "其它错误";
                    break;
                // Empty input and any unknown code both give an empty string, so a caller cannot
                // tell them apart from the result; an empty return means there is no message to
                // show.
                case "":
                    errorMGS = "";
                    break;
                default:
                    errorMGS = "";
                    break;
            }
            return errorMGS;
        }
    }
}
