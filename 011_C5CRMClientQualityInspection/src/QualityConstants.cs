/*
 * Holds values shared by the quality inspection screens. These are an enum of operation-column
 * button numbers, an integer amount pattern, fixed code strings and a small prompt-text lookup.
 */
using System.Collections.Generic;

namespace C5.CRM.Client.QualityInspection
{
    /// <summary>
    /// 报告列表操作列按钮的序号
    /// </summary>
    public enum BtnName
    {
        /// <summary>填报</summary>
        A = 0,
        /// <summary>查看</summary>
        B = 1,
        /// <summary>审核</summary>
        C = 2,
        /// <summary>修改</summary>
        D = 3,
        /// <summary>撤消</summary>
        E = 4
    }

    /// <summary>
    /// 校验用正则
    /// </summary>
    public static class RegexUtils
    {
        public static class RegexStr
        {
            /// <summary>
            /// 整数金额
            /// </summary>
            public const string IntAmountRegex = @"^\d+$";
        }
    }

    /// <summary>
    /// 远程查询结果表名
    /// </summary>
    public static class Security
    {
        public const string CRMDATABASE = "CRM";
    }

    /// <summary>
    /// 基础常量
    /// </summary>
    public static class Basic
    {
        public static class ConstString
        {
            /// <summary>
            /// 事业部网点编码
            /// </summary>
            public const string SYB = "SYB";
        }
    }

    /// <summary>
    /// 提示文字
    /// </summary>
    public static class CoreI18N
    {
        /// <summary>
        /// A single shared instance, created once when CoreI18N is first used.
        /// </summary>
        public static readonly I18NResource ResourceManager = new I18NResource();

        public class I18NResource
        {
            private readonly Dictionary<string, string> texts = new Dictionary<string, string>
            {
                { "BigTypeNot", "请选择问题类别" },
                { "TImeNot", "跟进时间必须大于当前时间" },
                { "ContentNot", "备注不能为空" }
            };

            /// <summary>
            /// 按键取提示文字，没有的键原样返回
            /// </summary>
            public string GetValue(string key)
            {
                string text;
                // Unknown keys come back unchanged; for example, GetValue("X") returns "X". A
                // missing entry therefore shows its key instead of throwing.
                return texts.TryGetValue(key, out text) ? text : key;
            }
        }
    }
}
