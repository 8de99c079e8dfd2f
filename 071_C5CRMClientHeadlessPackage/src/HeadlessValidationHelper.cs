/*
 * Checks a contact phone value. It returns null when the value is valid and a Chinese error
 * message otherwise.
 */
using C5.CRM.Client.Common;
using C5.CRM.Service.Contract.Model;
using System.Text.RegularExpressions;
using NORRAREL.Framework.Core;

namespace C5.CRM.Client.HeadlessPackage
{
    /// <summary>
    /// 数据验证帮助类
    /// </summary>
    public static class  HeadlessValidationHelper
    {
        /// <summary>
        /// 座机或手机验证
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static string ValidateTel(string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                return "联系方式不能为空";
            }
            //匹配是否是（区号-电话号码-分机）格式
            if (Regex.IsMatch(value, "^(\\d{3,4}-)?\\d{6,8}$"))
            {
                return null;
            }

            // Any other 11-character value must be a mobile number: a 1, then a digit from 2 to 9,
            // then nine digits, e.g. 13812345678.
            if (value.Length == 11)
            {
                //手机号正则
                if (Regex.IsMatch(value, "^[1][2-9][0-9]{9}$"))
                {
                    return null;
                }
                return "联系方式格式有异常,请重新检查";
            }

            return "联系方式格式有异常,请重新检查";
        }
    }
}
