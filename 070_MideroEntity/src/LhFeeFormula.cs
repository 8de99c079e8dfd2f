/*
 * A serializable data model, derived from BaseRequestModel, that holds one fee formula:
 * organization codes, a calculation type, weight ranges, first/follow-weight fees, three
 * overweight bands, fixed and extra fees, a validity window, audit fields and import helpers. The
 * read-only properties compute their results from the current field values on every read, with no
 * caching. Status, calculation type, material type and effective type codes are turned into
 * display text through EnumDescription. weightSection formats the weight range, and hashMd5
 * fingerprints the pricing fields so that two rows can be compared. Details can nest further
 * formulas of the same type.
 */
using System;
using System.Collections.Generic;
using System.Text;
using NORRAREL.Framework.Utility;
using System.Security.Cryptography;

namespace Midero.Entity
{

    /// <summary>
    /// 介绍：  公式表(可用来表示大区站点区域核算)，定义：对那个 电子面单/..类型的 公式 
    /// 定义：承运商核算-->代理件公式，包含：一代/二代....
    /// </summary>
    [Serializable]
    public class LhFeeFormula : BaseRequestModel
    {
        #region Model

        /// <summary>
        /// 公式ID
        /// </summary>
        public string id { get; set; }

        /// <summary>
        /// 起始组织代码
        /// </summary>
        public string startGroupCode { get; set; }

        /// <summary>
        /// 结束组织代码 
        /// </summary>
        public string endGroupCode { get; set; }

        /// <summary>
        /// 计算类型 1：重量，2：阶梯，4：公斤数:价格，5：固定总价
        /// </summary>
        public int calculateType { get; set; }

        /// <summary>
        /// 物料类型:如果为空则为均有
        /// </summary>
        public string matType { get; set; }

        /// <summary>
        /// 起始重量：
        /// </summary>
        public decimal startWeight { get; set; }

        /// <summary>
        /// 结束重量
        /// </summary>
        public decimal endWeight { get; set; }

        /// <summary>
        /// 低价
        /// </summary>
        public decimal lowFee { get; set; }

        /// <summary>
        /// 首重另加价格
        /// </summary>
        public decimal optWeightFee { get; set; }

        /// <summary>
        /// 首重另加重量
        /// </summary>
        public decimal optFee { get; set; }

        /// <summary>
        /// 增值配送费价格
        /// </summary>
        public decimal aidDeliveryFee { get; set; }

        /// <summary>
        /// 首重价格
        /// </summary>
        public decimal firstFee { get; set; }

        /// <summary>
        /// 续重价格
        /// </summary>
        public decimal followFee { get; set; }

        /// <summary>
        /// 续重价格
        /// </summary>
        public string followFeeTwo { get; set; }

        /// <summary>
        /// 首重
        /// </summary>
        public decimal firstWeight { get; set; }

        /// <summary>
        /// 续重
        /// </summary>
        public decimal followWeight { get; set; }

        /// <summary>
        /// 续重
        /// </summary>
        public string followWeightTwo { get; set; }

        /// <summary>
        /// 重量价格
        /// </summary>
        public decimal weightFee { get; set; }

        /// <summary>
        /// 超重-起始重量
        /// </summary>
        public decimal overweightStart { get; set; }

        /// <summary>
        /// 超重-终止重量
        /// </summary>
        public decimal overweightEnd { get; set; }

        /// <summary>
        /// 超重重量价格
        /// </summary>
        public decimal overweightFee { get; set; }

        /// <summary>
        /// 超重-起始重量（2）
        /// </summary>
        public decimal overweightStartTwo { get; set; }

        /// <summary>
        /// 超重-终止重量（2）
        /// </summary>
        public decimal overweightEndTwo { get; set; }

        /// <summary>
        /// 超重重量价格（2）
        /// </summary>
        public decimal overweightFeeTwo { get; set; }

        /// <summary>
        /// 超重-起始重量（3）
        /// </summary>
        public decimal overweightStartThree { get; set; }

        /// <summary>
        /// 超重-终止重量（3）
        /// </summary>
        public decimal overweightEndThree { get; set; }

        /// <summary>
        /// 超重重量价格（3）
        /// </summary>
        public decimal overweightFeeThree { get; set; }

        /// <summary>
        /// 总固定费用
        /// </summary>
        public decimal fixedFee { get; set; }

        /// <summary>
        /// 额外费用
        /// </summary>
        public decimal extraFee { get; set; }

        /// <summary>
        /// 有效期开始时间
        /// </summary>
        public DateTime? startDate { get; set; }

        /// <summary>
        /// 有效期结束时间
        /// </summary>
        public DateTime? endDate { get; set; }

        /// <summary>
        /// Audit fields. None of them feed hashMd5, so editing who or when changed a formula leaves
        /// its hash unchanged.
        /// </summary>
        public DateTime createTime { get; set; }

        public string createUserCode { get; set; }

        public string createOrgCode { get; set; }

        public DateTime modifyTime { get; set; }

        public string modifyUserCode { get; set; }

        public string modifyOrgCode { get; set; }

        /// <summary>
        /// 有效类型 1、公路 2、航空 0、中转
        /// </summary>
        public string effectiveTypeCode { get; set; }

        /// <summary>
        /// 状态 1、禁用 0 启用
        /// </summary>
        public int status { get; set; }

        /// <summary>
        /// 删除标记
        /// </summary>
        public int deleteFlag { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string remark { get; set; }

        /// <summary>
        /// 版本值
        /// </summary>
        public long versionNo { get; set; }

        /// <summary>
        /// The extension fields are also left out of hashMd5.
        /// </summary>
        public string extend1 { get; set; }

        public string extend2 { get; set; }

        /// <summary>
        /// 有效类型名称(公路、航空)
        /// </summary>
        public string Effective_type_name
        {
            // Maps effectiveTypeCode to display text by exact, case-sensitive comparison with the
            // upper-cased enum member names.
            get
            {
                // This starts as the empty string, so a null, differently cased or unknown code
                // falls through all three branches and returns "".
                var result = "";
                // String == compares ordinally, so the stored code must already be upper case to
                // match.
                if (effectiveTypeCode == EffectiveType.NOGROUP.ToString().ToUpper())
                {
                    result = EnumDescription.GetFieldText(EffectiveType.NOGROUP);
                }
                else if (effectiveTypeCode == EffectiveType.MOTOR.ToString().ToUpper())
                {
                    result = EnumDescription.GetFieldText(EffectiveType.MOTOR);
                }
                else if (effectiveTypeCode == EffectiveType.AIRLINE.ToString().ToUpper())
                {
                    result = EnumDescription.GetFieldText(EffectiveType.AIRLINE);
                }

                // This returns whichever text the matching branch set, or "" if none matched.
                return result;
            }
        }

        /// <summary>
        /// 物料名称
        /// </summary>
        public string MatTypeName
        {
            // This uses the same matching scheme as Effective_type_name, applied to matType and
            // the MatType members.
            get
            {
                // The default "" covers a null matType, even though the field comment calls an
                // empty material type 'all types'.
                var result = "";
                // Only an exact upper-case match of the member name selects a branch; for example,
                // a lower-case value returns "".
                if (matType == MatType.NOGROUP.ToString().ToUpper())
                {
                    result = EnumDescription.GetFieldText(MatType.NOGROUP);
                }
                else if (matType == MatType.ELECTRONIC.ToString().ToUpper())
                {
                    result = EnumDescription.GetFieldText(MatType.ELECTRONIC);
                }
                else if (matType == MatType.SIMPLE.ToString().ToUpper())
                {
                    result = EnumDescription.GetFieldText(MatType.SIMPLE);
                }

                // This returns the text for the matched member, or "" when nothing matched.
                return result;
            }
        }

        /// <summary>
        /// 起始组织名称
        /// </summary>
        public string startGroupName { get; set; }

        /// <summary>
        /// 结束组织名称 
        /// </summary>
        public string endGroupName { get; set; }

        /// <summary>
        /// 状态 1、禁用 0 启用
        /// </summary>
        public string Status_Name
        {
            // Reads the integer status. Per the switch, 0 is enabled and 1 is disabled.
            get
            {
                switch (status)
                {
                    // Zero selects StatusType.Enabled, which agrees with the field comment '0 启用'.
                    case 0:
                        return EnumDescription.GetFieldText(StatusType.Enabled);
                    case 1:
                        return EnumDescription.GetFieldText(StatusType.Disabled);
                    // Any status other than 0 or 1 yields an empty name instead of an exception.
                    default: return "";
                }
            }
        }

        /// <summary>
        /// 计算类型 1：重量，2：阶梯，4：公斤数:价格，5：固定总价
        /// </summary>
        public string Calculate_Type_Name
        {
            // Converts calculateType to display text. The case order in the switch has no effect,
            // because each case returns immediately.
            get
            {
                switch (calculateType)
                {
                    // Type 5 is the fixed total price, which matches the field comment.
                    case 5: return EnumDescription.GetFieldText(CalculateType.FixedPrice);
                    case 1: return EnumDescription.GetFieldText(CalculateType.SimpleWeightPrice);
                    case 2: return EnumDescription.GetFieldText(CalculateType.StepPrice);
                    // Type 4 maps to CalculateType.SpecialStepPriceext, the kilograms-to-price
                    // mode in the field comment.
                    case 4: return EnumDescription.GetFieldText(CalculateType.SpecialStepPriceext);
                    // No case handles value 3 or any unlisted value, so for example calculateType
                    // 3 returns "".
                    default: return "";
                }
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
        /// 公式详细
        /// </summary>
        public List<LhFeeFormula> Details { get; set; }

        /// <summary>
        /// 导入时把新增数据放在最下面
        /// </summary>
        public int NewOrder { get; set; }

        /// <summary>
        /// 导入时用相同的颜色进行标识
        /// </summary>
        public int SameColor { get; set; }

        /// <summary>
        /// 导入作废数据时行数
        /// </summary>
        public int ImportRowIndex { get; set; }
        /// <summary>
        /// 登陆人所属公司网点CODE
        /// </summary>
        public string loginOrgCode { get; set; }
        /// <summary>
        /// 价格计算方式名称
        /// </summary>
        public string ICalculateTypeName { get; set; }
        /// <summary>
        /// 价格信息
        /// </summary>
        public string Fee { get; set; }
        /// <summary>
        /// 最后更新人名称
        /// </summary>
        public string ModifyUserName { get; set; }
        /// <summary>
        /// 产品名称
        /// </summary>
        public string productName { get; set; }
        /// <summary>
        /// 重量区间
        /// </summary>
        public string weightSection
        {
            // This concatenates the two decimals with their own ToString formatting, so the scale
            // is kept: startWeight 0.50 and endWeight 3 give "[0.50-3]".
            get { return "[" + startWeight + "-" + endWeight + "]"; }
        }
        /// <summary>
        /// 结束组织名称 
        /// </summary>
        public string endGroupNames { get; set; }
        /// <summary>
        /// 结束组织编码 
        /// </summary>
        public string endGroupCodes { get; set; }
        /// <summary>
        /// hashMd5
        /// </summary>
        public string hashMd5
        {
            // This builds a comma-joined string of the origin, material, effective type, validity
            // dates and every pricing field, hashes its UTF-8 bytes with MD5 and returns the
            // 16-byte digest as Base64. Two rows get the same value exactly when those fields
            // produce the same text.
            get
            {
                // A new MD5 provider is created on every read, so the hash always reflects the
                // current field values.
                MD5 md5Hash = new MD5CryptoServiceProvider();
                // A null startDate, endDate, matType or follow*Two contributes an empty segment,
                // because string concatenation treats null as "". The dates and decimals are
                // formatted with the current culture, so the same row can hash differently under
                // different cultures. Decimal scale also matters, for example 1.0 versus 1.00. The
                // id, endGroupCode, status, remark and audit fields are not included. The field
                // order here is part of the fingerprint: reordering it changes every hash.
                return Convert.ToBase64String(md5Hash.ComputeHash(Encoding.UTF8.GetBytes(
              startGroupCode +
              "," +
              matType +
              "," +
              effectiveTypeCode + "," +
              startDate +
              "," + endDate
              + "," +
              calculateType + "," +
              startWeight + "," + endWeight + "," + fixedFee + "," + lowFee + "," +
        weightFee + "," + firstFee + "," + firstWeight + "," + followFee + "," + followWeight + "," + followFeeTwo +
        "," + followWeightTwo + "," + optFee + "," + optWeightFee + "," + extraFee + "," + aidDeliveryFee + ","
         + overweightStart + "," + overweightEnd + "," + overweightFee + ","
         + overweightStartTwo + "," + overweightEndTwo + "," + overweightFeeTwo + ","
         + overweightStartThree + "," + overweightEndThree
         + "," + overweightFeeThree)));
            }
        }
        /// <summary>
        /// 合网后hashMd5
        /// </summary>
        public string TotalHaseMd5 { get; set; }

        /// <summary>
        /// 获取重量区间
        /// </summary>
        public string weightStr
        {
            // Unlike weightSection, this property substitutes no field values.
            get
            {
                // Every instance returns this same literal text, whatever startWeight and
                // endWeight hold.
                return "[startWeight-endWeight%]";
            }
        }

        #endregion Model


    }
}
