using Midero.Cache;
using NORRAREL.Framework.Utility;
using System;
using System.Security.Cryptography;
using System.Text;

namespace Midero.Entity
{
    /// <summary>
    /// 规则启停
    /// </summary>
    [Serializable]
    public class LhAverageWeightFeeFormula : BaseRequestModel
    {
        /// <summary>
        /// 均重来往费用ID
        /// </summary>
        public int id { get; set; }

        /// <summary>
        /// 开始单位代码
        /// </summary>
		public string startGroupCode { get; set; }

        /// <summary>
        /// 结束单位代码
        /// </summary>
        public string endGroupCode { get; set; }

        /// <summary>
        /// 来往类型
        /// </summary>
        public string matType { get; set; }

        /// <summary>
        /// 起始均重
        /// </summary>
        public decimal startWeight { get; set; }

        /// <summary>
        /// 结束均重
        /// </summary>
        public decimal endWeight { get; set; }

        /// <summary>
        /// 基础费用
        /// </summary>
        public decimal baseWeight { get; set; }

        /// <summary>
        /// 超出起始均重
        /// </summary>
        public decimal startFloatWeight { get; set; }

        /// <summary>
        /// 超出结束均重
        /// </summary>
        public decimal endFloatWeight { get; set; }

        /// <summary>
        /// 浮动费用
        /// </summary>
        public decimal floatFee { get; set; }

        /// <summary>
        /// 开始日期
        /// </summary>
        public DateTime? startDate { get; set; }

        /// <summary>
        /// 结束日期
        /// </summary>
        public DateTime? endDate { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>
		public DateTime createTime { get; set; }

        /// <summary>
        /// 创建人
        /// </summary>
        public string createUserCode { get; set; }

        /// <summary>
        /// 创建人单位
        /// </summary>
        public string createOrgCode { get; set; }

        /// <summary>
        /// 修改时间
        /// </summary>
		public DateTime modifyTime { get; set; }

        /// <summary>
        /// 修改人
        /// </summary>
        public string modifyUserCode { get; set; }

        /// <summary>
        /// 修改人单位
        /// </summary>
        public string modifyOrgCode { get; set; }

        /// <summary>
        /// 有效性
        /// </summary>
        public string effectiveTypeCode { get; set; }

        /// <summary>
        /// 状态
        /// </summary>
        public int status { get; set; }

        /// <summary>
        /// 删除标志
        /// </summary>
        public int deleteFlag { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
		public string remark { get; set; }

        /// <summary>
        /// 版本号
        /// </summary>
        public long versionNo { get; set; }

        /// <summary>
        /// 扩展字段1
        /// </summary>
		public string extend1 { get; set; }

        /// <summary>
        /// 扩展字段2
        /// </summary>
		public string extend2 { get; set; }

        /// <summary>
        /// 权重说明
        /// </summary>
        public string weightStr
        {
            // Fixed text that never reads this rule's values. It states that the start weight is
            // included and the end weight excluded, and that the final price is the fixed fee plus
            // the floating fee.
            get { return "起始权重(含)至结束权重(不含),前定值加浮动值 即为最终来往价格."; }
        }

        /// <summary>
        /// 序号,之前显示money,改为显示新增序号
        /// </summary>
        public int NewOrder { get; set; }

        /// <summary>
        /// 开始单位名称
        /// </summary>
        public string startGroupName { get; set; }

        /// <summary>
        /// 结束单位名称
        /// </summary>
        public string endGroupName { get; set; }

        /// <summary>
        /// 状态名称
        /// </summary>
        public string Status_Name
        {
            get
            {
                // Only the two known status values get enum text; every other number, including
                // zero, falls through to the fixed fallback text.
                switch (status)
                {
                    case (int)StatusType.Enabled:
                        return (EnumDescription.GetFieldText(StatusType.Enabled));
                    case (int)StatusType.Disabled:
                        return (EnumDescription.GetFieldText(StatusType.Disabled));
                }
                return "未知";
            }
        }

        /// <summary>
        /// 开始日期
        /// </summary>
        public DateTime Start_Date_Update { get; set; }

        /// <summary>
        /// 结束日期
        /// </summary>
        public DateTime End_Date_Update { get; set; }

        /// <summary>
        /// 颜色标识
        /// </summary>
        public int SameColor { get; set; }

        /// <summary>
        /// 导入显示行号
        /// </summary>
        public int ImportRowIndex { get; set; }

        /// <summary>
        /// 登录人的Org
        /// </summary>
        public string loginOrgCode { get; set; }

        /// <summary>
        /// 规则名称
        /// </summary>
        public string productName { get; set; }

        /// <summary>
        /// 权重区间
        /// </summary>
        public string weightSection
        {
            // Decimals print with their stored scale and no rounding, so startWeight 1 and
            // endWeight 5.50 give the range text with "1" and "5.50" followed by KG.
            get { return "权重：" + startWeight + "至" + endWeight + "KG"; }
        }

        /// <summary>
        /// 导出使用--&gt;结束集合
        /// </summary>
        public string endGroupNames { get; set; }

        /// <summary>
        /// 导出使用--&gt;结束集合代码
        /// </summary>
        public string endGroupCodes { get; set; }

        /// <summary>
        /// Fingerprint used to spot duplicate rules. Only start unit, type, validity, both dates
        /// and both weights are hashed; end unit, fees, status and remark are not, so rules
        /// differing only in those collide on purpose.
        /// </summary>
        public string hashMd5
        {
            get
            {
                string md5;
                // A new hasher is created and disposed on every read, so the value is recomputed
                // each time and never cached.
                using (MD5 md5hash = new MD5CryptoServiceProvider())//using的好处是自动释放资,using用于文件操作时尤为方便
                {
                    // Dates and decimals are turned into text with the current culture, so the
                    // same rule can hash differently under another culture or date format. A null
                    // date adds nothing between its separators. Decimal scale counts too: 1.5 and
                    // 1.50 give different hashes.
                    md5 = Convert.ToBase64String(md5hash.ComputeHash(Encoding.UTF8.GetBytes(startGroupCode + "|" +
                        matType + "|" + effectiveTypeCode + "|" + startDate + "|" + endDate + "|" +
                        startWeight + "|" + endWeight)));
                }
                // The 16-byte digest is always returned as a 24-character Base64 string.
                return md5;
            }
        }
    }
}
