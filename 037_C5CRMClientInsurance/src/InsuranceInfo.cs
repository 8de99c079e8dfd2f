/*
 * Holds one insured person's details for JSON exchange with the CRM web API, and turns the stored
 * sex and job codes into display labels. The two label properties are marked JsonIgnore, so they
 * are computed on each read and never serialized; only the raw codes are sent.
 */
using System;
using System.Collections.Generic;
using NORRAREL.Framework.Core;
using Newtonsoft.Json;

namespace C5.CRM.Client.Insurance
{
    public class InsuranceInfo
    {
        public string name { get; set; }
        public string sex { get; set; }

        /// <summary>
        /// A null or empty code gives null, and a code other than "M" or "F" gives an empty string,
        /// unlike jobName, which gives null.
        /// </summary>
        [JsonIgnore]
        public string sexName
        {
            get
            {
                string result = String.Empty;
                if (String.IsNullOrEmpty(sex))
                    return null;
                // The table is rebuilt on every read, and matching is case-sensitive, so "m"
                // yields an empty string.
                Dictionary<string, string> dic = new Dictionary<string, string>()
                {
                    {"M", "男"},{"F", "女"}
                };
                if (dic.ContainsKey(sex))
                    return dic[sex];
                return result;
            }
        }
        
        /// <summary>
        /// 客户身份证
        /// </summary>
        public string idcard { get; set; }

        /// <summary>
        /// 客户手机
        /// </summary>
        public string phone { get; set; }
        public string job { get; set; }
        [JsonIgnore]
        public string jobName
        {
            get
            {
                if (String.IsNullOrEmpty(job))
                    return null;
                Dictionary<string, string> dic = new Dictionary<string, string>()
                {
                    {"G000001", "职业司机"},
                    {"G000002", "商贩(废品收购)"},
                    {"G000003", "销售(保险/直销)"},
                    {"G000004", "管理人员"},
                    {"G000005", "服务人员"},
                    {"G000006", "养殖个体"}
                };
                // For example, "G000004" returns its label, while "G000007" returns null.
                if (dic.ContainsKey(job))
                    return dic[job];
                return null;
            }
        }

        public string info { get; set; }

        /// <summary>
        /// 保险主单号
        /// </summary>
        public string belongFrameNumber { get; set; }

        public string type { get; set; }

    }
}
