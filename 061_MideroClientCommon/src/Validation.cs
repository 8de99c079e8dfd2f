/*
 * Parses comma-separated number input and checks it. Every check first runs the input through
 * Split, which trims entries and drops blanks and duplicates. Waybill numbers fail as a whole on
 * excess count or any bad number, showing an error box and returning null. Codes fail as a whole
 * only on count; illegal codes are dropped and reported back to the caller. A JSON round-trip deep
 * clone is also kept here.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Newtonsoft.Json;
using NORRAREL.Framework.Client.CoreManager;

namespace Midero.Client.Common
{
    /// <summary>
    /// 单号/编号输入校验（逗号分隔），出错时在此提示
    /// </summary>
    public static class Validation
    {
        /// <summary>
        /// 不传上限时的单号个数上限
        /// </summary>
        private const int MaxCount = 10000;

        /// <summary>
        /// Only ASCII letters and digits, at least one; "-" and non-ASCII characters are rejected
        /// here though CommonHelper.IsLegalNumber allows them for codes.
        /// </summary>
        private static readonly Regex NoRegex = new Regex("^[A-Za-z0-9]+$");

        /// <summary>
        /// 校验运单号：返回去重后的单号；数量超限或有非法单号时提示，error 非空并返回 null
        /// </summary>
        public static List<string> WayBillNoValidation(string data, string name, out string error, int maxCount)
        {
            // The limit applies to the deduplicated list, so "A1,A1,B2" counts as two.
            List<string> nos = Split(data);
            error = string.Empty;
            // The count check comes first, so when over the limit the illegal numbers are not
            // reported.
            if (nos.Count > maxCount)
            {
                error = string.Format("{0}不能超过{1}个", name, maxCount);
            }
            else
            {
                List<string> wrong = nos.Where(n => !NoRegex.IsMatch(n)).ToList();
                if (wrong.Count > 0)
                {
                    error = string.Format("{0}不合法：{1}", name, string.Join(",", wrong));
                }
            }
            // Empty or null input gives an empty list, no error and no message box.
            if (!string.IsNullOrEmpty(error))
            {
                CommonUI.ShowErrorMessageBox(error);
                return null;
            }
            return nos;
        }

        public static List<string> WayBillNoValidationMax(string data, string name, out string error)
        {
            // Applies the 10000 limit.
            return WayBillNoValidation(data, name, out error, MaxCount);
        }

        /// <summary>
        /// 校验编号：返回合法编号；非法编号以回车分隔放入 wrongNos（由调用方决定是否继续），数量超限时提示并返回 null
        /// </summary>
        public static List<string> CodeValidation(string data, string name, out string wrongNos, out string error, int maxCount)
        {
            List<string> codes = Split(data);
            // wrongNos is filled before the count check, so it is set even when null is returned.
            wrongNos = string.Join("\r\n", codes.Where(c => !CommonHelper.IsLegalNumber(c)));
            error = string.Empty;
            if (codes.Count > maxCount)
            {
                error = string.Format("{0}不能超过{1}个", name, maxCount);
                CommonUI.ShowErrorMessageBox(error);
                return null;
            }
            // Legal codes keep their first-seen order; an empty input returns an empty list.
            return codes.Where(CommonHelper.IsLegalNumber).ToList();
        }

        /// <summary>
        /// 深拷贝
        /// </summary>
        public static T Clone<T>(T source)
        {
            // Only what Json.NET serializes survives, so non-public state and ignored members are
            // lost; a null source round-trips to null.
            return JsonConvert.DeserializeObject<T>(JsonConvert.SerializeObject(source));
        }

        private static List<string> Split(string data)
        {
            // Duplicates are removed after trimming and compared case-sensitively, so " A1, a1,A1
            // ,," gives A1 and a1.
            return (data ?? string.Empty).Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries)
                .Select(s => s.Trim()).Where(s => s.Length > 0).Distinct().ToList();
        }
    }
}
