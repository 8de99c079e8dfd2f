/*
 * Loads barcode parsing rules from the MDM service into a static cache, then uses them to validate
 * scanned numbers and map them to BarCodeType values. The BarcodeList getter fills the cache on
 * first use, putting prefixed rules first in descending prefix length and unprefixed rules last,
 * so first-match searches prefer the most specific prefix. Validation maps a type to rule codes
 * and calls IsMeetRules, which checks length, prefix and postfix, then lets FilterBarcode test the
 * stripped body against a character-type pattern. GetParentsCode finds the first rule a barcode
 * meets, the GetBarCodeType methods translate its code, and Reset empties the cache.
 */
using C5.Mdm.Service.Contract;
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace C5.Mdm.Client.Service
{
    /// <summary>
    /// 验证条码获取条码类型及单号的处理方法
    /// </summary>
    public class BarcodeHelper
    {

        /// <summary>
        /// 条码解析规则
        /// </summary>
        public static IList<ScanRuleInfo> barcodeList;
        /// <summary>
        /// 从C5MDM中获取所有的条码解析规则
        /// </summary>
        public static IList<ScanRuleInfo> BarcodeList
        {
            // Every reference to BarcodeList runs this getter, and an empty cached list counts as
            // not loaded. So if the service returns no rules, each access calls it again, and
            // callers such as Vaildate read the property several times per call.
            get
            {
                if (barcodeList == null || barcodeList.Count < 1) //如果为空或者小于1
                {
                    List<ScanRuleInfo> ruleList = new List<ScanRuleInfo>();
                    try
                    {
                        // The rules are fetched twice. This first result supplies only the rules
                        // with a prefix, which go through Sort, and the second fetch below
                        // supplies the rules without one.
                        IList<ScanRuleInfo> temp = CommonDataService.FindScanRole();
                        foreach (ScanRuleInfo scanRuleInfo in temp) //循环每个条码解析规则
                        {
                            if (!string.IsNullOrEmpty(scanRuleInfo.Prefix))//如果条码解析规则的前缀不为空 符合条码头不为空
                            {
                                ruleList.Add(scanRuleInfo); //添加到规则列表中
                            }
                        }
                        // Sort reorders ruleList in place and returns that same list, so the cache
                        // now holds the prefixed rules with the longest prefix first. They must
                        // come first because GetParentsCode stops at the first rule that matches.
                        barcodeList = Sort(ruleList); //规则排序
                        // Rules with a null or empty prefix are appended after the sorted part in
                        // service order, so they are tried only after every prefixed rule fails.
                        // Keeping them out of Sort also spares it from reading Prefix.Length on a
                        // null prefix.
                        foreach (ScanRuleInfo scanRuleInfo in CommonDataService.FindScanRole()) //循环每个条码解析规则
                        {
                            if (string.IsNullOrEmpty(scanRuleInfo.Prefix))//如果条码解析规则的前缀为空 符合条码头为空
                            {
                                barcodeList.Add(scanRuleInfo); //添加到规则列表中
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // The failure is logged only and is not rethrown to the caller.
                        NORRAREL.Framework.Core.ExceptionHelper.HandleException(ex, NORRAREL.Framework.Core.PolicyEmnu.LogOnly);
                        // If the failure came after Sort, the caller gets what was already cached,
                        // possibly without the unprefixed rules; if it came earlier, this is null
                        // or the old empty list. Clearing the field makes the next access retry
                        // the load.
                        IList<ScanRuleInfo> partial = barcodeList;
                        barcodeList = null;
                        return partial;
                    }
                }
                return barcodeList; //返回条码解析规则
            }
        }

        /// <summary>
        /// 按前缀长度从长到短排序条码解析规则
        /// </summary>
        /// <param name="barcodeRoleInfoList">解析规则列表</param>
        /// <returns></returns>
        public static IList<ScanRuleInfo> Sort(IList<ScanRuleInfo> barcodeRoleInfoList)
        {
            // Bubble sort in place, descending by Prefix.Length. It swaps only when the earlier
            // item is strictly shorter, so equal-length rules keep their relative order; for
            // example, prefix lengths [1, 3, 2] become [3, 2, 1]. Every item needs a non-null
            // Prefix, and lists of zero or one item come back untouched.
            if (barcodeRoleInfoList.Count > 1)
            {
                for (int i = 0; i <= barcodeRoleInfoList.Count - 1; i++)
                {
                    for (int j = barcodeRoleInfoList.Count - 1; j > i; j--)
                    {
                        if (barcodeRoleInfoList[j - 1].Prefix.Length < barcodeRoleInfoList[j].Prefix.Length) //前缀短的往后移
                        {
                            ScanRuleInfo temp = barcodeRoleInfoList[j - 1];
                            barcodeRoleInfoList[j - 1] = barcodeRoleInfoList[j];
                            barcodeRoleInfoList[j] = temp;
                        }
                    }
                }
            }
            return barcodeRoleInfoList;
        }

        /// <summary>
        /// 验证条码是否符合条码解析规则，对对应 运单号/订单号/杂支单号/返回单号/物料单号进行速递物流单号的格式验证
        /// </summary>
        /// <param name="barcode"></param>
        /// <param name="barCodeType"></param>
        /// <param name="error"></param>
        /// <returns></returns>
        public static bool Vaildate(string barcode, BarCodeType barCodeType, ref string error)
        {
            // Sets error only on failure and leaves it unchanged on success. An unknown
            // barCodeType still throws from the overload called below.
            if (string.IsNullOrEmpty(barcode))//如果单号为空
            {
                error = "请输入运单号";
                return false;
            }
            // The exact ten-asterisk string is accepted before any rule check, so it passes even
            // though the overload below would reject it for containing non-alphanumeric
            // characters.
            if (string.Equals(barcode, "**********")) //如果是10个*
            {
                return true;
            }
            if (!Vaildate(barcode, barCodeType)) //如果验证条码失败
            {
                error = "运单号格式错误";
                return false;
            }

            return true;
        }
        /// <summary>
        /// 验证条码是否符合条码解析规则，对对应 运单号/订单号/杂支单号/返回单号/物料单号进行速递物流单号的格式验证
        /// </summary>
        /// <param name="barcode"></param>
        /// <param name="barCodeType"></param>
        /// <returns></returns>
        public static bool Vaildate(string barcode, BarCodeType barCodeType)
        {
            // Rejects null, empty strings and anything with characters other than ASCII letters
            // and digits before any rule is consulted. Lowercase input passes here and is
            // upper-cased next, so rule prefixes, postfixes and letter patterns see an upper-case
            // barcode.
            Regex Reg = new Regex(@"^[A-Za-z0-9]+$");        //内容包含特殊符号的不进行验证
            if (barcode == null || !Reg.IsMatch(barcode))
            {
                return false;
            }   
            if (!string.IsNullOrEmpty(barcode)) //如果单号不为空
            {
                barcode = barcode.ToUpper(); //大写
            }
            string code = string.Empty; //初始化code
            switch (barCodeType) //判断条码类型
            {
                // Waybill accepts a match against any of three rule codes, while every other
                // listed type sets one code and falls through to the single-code search after the
                // switch.
                case BarCodeType.Waybill: //如果是运单号或者订单号
                    if (BarcodeList != null && BarcodeList.Count > 0)
                    {
                        foreach (ScanRuleInfo item in BarcodeList) //循环每条条码解析规则
                        {
                            if (item.Code == "CODE0019" || item.Code == "CODE0001" || item.Code == "CODE0027")//如果是6开头或者3 22开头规则类型
                            {
                                if (IsMeetRules(item, barcode)) //如果符合条码解析规则
                                {
                                    return true; //返回true
                                }
                            }
                        }
                    }
                    return false;//返回false
                case BarCodeType.Document: //如果是杂支单号
                    code = "CODE0001"; //3 22
                    break;
                case BarCodeType.LinTao: //如果是林桃
                    code = "CODE0002"; //3  18码
                    break;
                case BarCodeType.Petty: //如果是领物单
                    code = "CODE0003"; //47开头
                    break;
                case BarCodeType.Weigh: //如果是称重单
                    code = "CODE0004"; //K
                    break;
                case BarCodeType.HJCode:  //如果是货件单
                    code = "CODE0020"; //HJ
                    break;
                case BarCodeType.ThirtyCode: //如果是30码
                    code = "CODE0010"; //32
                    break;
                case BarCodeType.FortyCode: //如果是40码
                    code = "CODE0012"; //9
                    break;
                case BarCodeType.FoodDelivery: //如果是快送送货单
                    code = "CODE0011"; //21
                    break;
                case BarCodeType.SpecialReport: //如果是专递报单
                    code = "CODE0021"; //2开头
                    break;
                case BarCodeType.PromotionalItemCode: //促销用品单号条码
                    code = "CODE0025";
                    break;
                case BarCodeType.ReturnBillCode: //返回单号
                    code = "CODE0019"; //6开头
                    break;
                default:
                    // Any type not listed here, including Default and SampleBill, ends in this
                    // exception.
                    throw new ArgumentOutOfRangeException("barCodeType");
            }
            // Several rules may share one code, so a failed match does not stop the loop; it
            // returns true at the first rule with that code that the barcode meets.
            if (BarcodeList != null && BarcodeList.Count > 0)
            {
                foreach (ScanRuleInfo item in BarcodeList) //循环每条条码解析规则
                {
                    if (item.Code == code) //如果符合条件
                    {
                        if (IsMeetRules(item, barcode)) //如果符合条码解析规则
                        {
                            return true; //返回true
                        }
                    }
                }
            }
            return false; //返回false
        }
        public static bool VaildateReturnBillCode(string barcode, BarCodeType barCodeType)
        {
            // Unlike Vaildate, this skips the alphanumeric pre-check and does not upper-case the
            // barcode, so prefix, postfix and letter patterns are matched against the input as
            // given. Any type other than ReturnBillCode returns false.
            if (barCodeType == BarCodeType.ReturnBillCode) //返回单号
            {
                if (BarcodeList != null && BarcodeList.Count > 0)
                {
                    foreach (ScanRuleInfo item in BarcodeList) //循环每条条码解析规则
                    {
                        if (item.Code == "CODE0019") //符合6开头
                        {
                            if (IsMeetRules(item, barcode)) //如果符合条码解析规则
                            {
                                return true; //返回true
                            }
                        }
                    }
                }
            }
            return false; //返回false
        }
        /// <summary>
        /// 检查条码是否匹配条码解析规则
        /// </summary>
        /// <param name="barcodeRoleInfo">解析规则信息</param>
        /// <param name="barcode">条码</param>
        /// <returns></returns>
        public static bool IsMeetRules(ScanRuleInfo barcodeRoleInfo, string barcode)
        {
            // The length test uses int.Parse on ScanLength, which throws to the caller when it is
            // null or not a whole number. Example: a rule with prefix "HJ", no postfix and length
            // 12 accepts "HJ1234567890" here, and FilterBarcode then checks "1234567890" against
            // the rule's character type.
            if (barcode == null) return false;
            //判断前缀和后缀以及长度
            if (barcode.Length == (int.Parse(barcodeRoleInfo.ScanLength))
                && barcode.StartsWith(barcodeRoleInfo.Prefix ?? "")
                && barcode.EndsWith(barcodeRoleInfo.Postfix ?? ""))
            {
                //如果没有前缀 数据校验
                if (string.IsNullOrEmpty(barcodeRoleInfo.Prefix)) //如果前缀为空
                {
                    // Without a prefix, the whole barcode must be digits in addition to passing
                    // the character-type check that follows. A null prefix was compared as an
                    // empty string by StartsWith above, which every barcode satisfies.
                    Regex reg = new Regex(@"^[0-9]+$");  //没有符合前缀的，必须全为数字
                    if (!reg.IsMatch(barcode.Substring(0)))
                    {
                        return false;
                    }
                }
                if (FilterBarcode(barcodeRoleInfo, barcode)) //过滤条码
                {
                    return true; //符合解析规则返回true
                }
                return false; //不符合解析规则返回false
            }
            return false; //不符合解析规则返回false
        }

        /// <summary>
        /// 解构条码
        /// </summary>
        /// <param name="barcodeRoleInfo">解析规则信息</param>
        /// <param name="barcode">条码</param>
        /// <returns></returns>
        public static bool FilterBarcode(ScanRuleInfo barcodeRoleInfo, string barcode)
        {
            if (!string.IsNullOrEmpty(barcodeRoleInfo.Prefix)) //如果前缀不为空
            {
                // Only the lengths of prefix and postfix are used to cut, since IsMeetRules has
                // already confirmed the barcode starts and ends with them. Remove throws
                // ArgumentOutOfRangeException if the barcode is shorter than prefix plus postfix.
                barcode = barcode.Remove(0, barcodeRoleInfo.Prefix.Length); //截去barcode从下标为0开始Prefix.Length个 例如保留baecode下标0号以后的数据
                if (!string.IsNullOrEmpty(barcodeRoleInfo.Postfix)) //如果条码的分隔符%不为空
                    //不需要判断是否为分隔符，调度中心也不进行限制，保留原始单号才能走线，计算路由
                {
                    barcode = barcode.Remove(barcode.Length - barcodeRoleInfo.Postfix.Length, barcodeRoleInfo.Postfix.Length); //获取去掉前缀和后缀的条码，例如保留baecode以后的数据
                }
            }
            else
            {
                if (!string.IsNullOrEmpty(barcodeRoleInfo.Postfix)) //如果条码分隔符%不为空
                    //不需要判断是否为分隔符，调度中心也不进行限制，保留原始单号才能走线，计算路由
                {
                    barcode = barcode.Remove(barcode.Length - barcodeRoleInfo.Postfix.Length, barcodeRoleInfo.Postfix.Length); //获取去掉前缀和后缀的条码
                }
            }

            // The body left after stripping must be non-empty and match in full, because every
            // pattern is anchored with ^ and $ and needs at least one character. A prefix and
            // postfix that cover the whole barcode therefore fail.
            string pgc = ScanRuleCharTypeExpression(barcodeRoleInfo.CharType); //获取解析规则中的字符类型
            var reg = new Regex(pgc); //创建正则匹配字符类型
            if (reg.IsMatch(barcode))
            {
                return true; //如果条码符合字符类型 返回true
            }
            return false; //如果条码不符合字符类型 返回false

        }

        /// <summary>
        /// 根据条码解析规则判定允许的字符类型 1数字 2字母 3数字字母 Nnull 数字字母
        /// </summary>
        /// <param name="charType">字符类型</param>
        /// <returns></returns>
        public static string ScanRuleCharTypeExpression(string charType)
        {
            // Null, empty, "N" or any unknown code keeps this default of mixed-case letters and
            // digits. Codes "2" and "3" allow upper case only, which relies on callers
            // upper-casing the barcode first, as Vaildate and both GetBarCodeType methods do.
            string pgc = "^[A-Za-z0-9]+$";
            //默认为允许输入数字和字母N是允许输入数字和字母
            if (!string.IsNullOrEmpty(charType))
            {
                if (charType.Equals("1")) //如果是数字
                {
                    pgc = "^[0-9]+$";
                }
                else if (charType.Equals("2")) //如果是字母
                {
                    pgc = "^[A-Z]+$";
                }
                else if (charType.Equals("3")) //如果是数字和字母
                {
                    pgc = "^[A-Z0-9]+$";
                }
            }
            return pgc; //返回字符类型正则
        }

        /// <summary>
        /// 根据条码获取符合解析规则
        /// </summary>
        /// <param name="barcode"></param>
        /// <returns></returns>
        public static ScanRuleInfo GetParentsCode(string barcode)
        {
            // Returns the first rule in cache order that the barcode meets. Because prefixed rules
            // come longest first and unprefixed ones last, a barcode meeting both a longer and a
            // shorter prefix rule resolves to the longer. A null barcode or an empty rule list
            // yields null, and no upper-casing happens here.
            if (BarcodeList != null && BarcodeList.Count > 0)
            {
                foreach (ScanRuleInfo item in BarcodeList) //循环每条条码解析规则
                {
                    if (IsMeetRules(item, barcode)) //如果条码解析识别符合条件
                    {
                        return item; //返回此条码解析规则
                    }
                }
            }
            return null; //返回空
        }

        /// <summary>
        /// 根据单号得到单号类型 网点版
        /// </summary>
        /// <param name="barcode"></param>
        /// <returns></returns>
        public static BarCodeType GetBarCodeTypeSmall(string barcode)
        {
            // Differs from GetBarCodeType: CODE0027 maps to Waybill and CODE0019 to
            // ReturnBillCode. CODE0001 is split by exact prefix: "D" or "DD" give Document, "CAE"
            // gives SampleBill, and any other prefix, including none, gives Waybill.
            if (!string.IsNullOrEmpty(barcode))
            {
                barcode = barcode.ToUpper();
            }
            ScanRuleInfo barcodeRoleInfo = GetParentsCode(barcode);
            if (barcodeRoleInfo == null)
            {
                return BarCodeType.Default;  //单号类型
            }
            switch (barcodeRoleInfo.Code) //判断解码规则的编码
            {
                case "CODE0027"://3 22网点样单
                    return BarCodeType.Waybill; //如果是运单号或者订单号
                case "CODE0019":   //6开头
                    return BarCodeType.ReturnBillCode; //如果是返回单号
                case "CODE0001"://3 22
                    if (barcodeRoleInfo.Prefix == "D")  //22开头的DP单号
                    {
                        return BarCodeType.Document; //如果是杂支单
                    }
                    if (barcodeRoleInfo.Prefix == "DD")  //22开头的DD单号
                    {
                        return BarCodeType.Document; //如果是杂支单
                    }
                    if (barcodeRoleInfo.Prefix == "CAE")  //CAE开头的出口单号
                    {
                        return BarCodeType.SampleBill;
                    }
                    return BarCodeType.Waybill; //如果是运单号或者订单号
                case "CODE0002": //3
                    return BarCodeType.LinTao; //如果是林桃
                case "CODE0003"://47开头
                    return BarCodeType.Petty; //如果是领物单
                case "CODE0004": //K
                    return BarCodeType.Weigh; //如果是称重单
                case "CODE0020": //HJ开头
                    return BarCodeType.HJCode; //如果是货件单
                case "CODE0010"://32
                    return BarCodeType.ThirtyCode; //如果是30码
                case "CODE0011"://21
                    return BarCodeType.FoodDelivery; //如果是快送送货单
                case "CODE0012"://9
                    return BarCodeType.FortyCode; //如果是40码
                case "CODE0021": //2开头
                    return BarCodeType.SpecialReport; //如果是专递报单
                case "CODE0025":
                    return BarCodeType.PromotionalItemCode;
                default:
                    return BarCodeType.Default; //如果为默认
            }
        }

        /// <summary>
        /// 根据单号得到单号类型
        /// </summary>
        /// <param name="barcode"></param>
        /// <returns></returns>
        public static BarCodeType GetBarCodeType(string barcode)
        {
            // Here CODE0027 maps to SampleBill and CODE0019 to Waybill. CODE0001 gives Document
            // for any prefix beginning with "D" and Waybill for no prefix or any other prefix. A
            // barcode meeting no rule returns Default.
            if (!string.IsNullOrEmpty(barcode))
            {
                barcode = barcode.ToUpper();
            }
            ScanRuleInfo barcodeRoleInfo = GetParentsCode(barcode);
            if (barcodeRoleInfo == null)
            {
                return BarCodeType.Default;  //单号类型
            }
            switch (barcodeRoleInfo.Code)
            {
                case "CODE0027"://3 22网点样单
                    return BarCodeType.SampleBill;
                case "CODE0019":    //6789
                    return BarCodeType.Waybill; //如果是运单号或者订单号
                case "CODE0001"://3 22
                    if (string.IsNullOrEmpty(barcodeRoleInfo.Prefix)) //如果前缀为空
                    {
                        return BarCodeType.Waybill; //如果是运单号或者订单号
                    }
                    if (barcodeRoleInfo.Prefix.StartsWith("D")) //D开头
                    {
                        return BarCodeType.Document; //如果是杂支单
                    }
                    else
                    {
                        return BarCodeType.Waybill; //如果是运单号或者订单号
                    }
                case "CODE0002": //3
                    return BarCodeType.LinTao; //如果是林桃
                case "CODE0003"://47开头
                    return BarCodeType.Petty; //如果是领物单
                case "CODE0004": //K
                    return BarCodeType.Weigh; //如果是称重单
                case "CODE0020": //HJ开头
                    return BarCodeType.HJCode; //如果是货件单
                case "CODE0010"://32
                    return BarCodeType.ThirtyCode; //如果是30码
                case "CODE0011"://21
                    return BarCodeType.FoodDelivery; //如果是快送送货单
                case "CODE0012"://9
                    return BarCodeType.FortyCode; //如果是40码
                case "CODE0021": //2开头
                    return BarCodeType.SpecialReport; //如果是专递报单
                case "CODE0025":
                    return BarCodeType.PromotionalItemCode;
                default:
                    return BarCodeType.Default; //如果为默认
            }
        }

        /// <summary>
        /// 重置条码解析规则
        /// </summary>
        public static void Reset()
        {
            // Only clears the cache; the next read of BarcodeList fetches and orders the rules
            // again. Since the field is public, a list assigned directly is returned as is,
            // without that ordering.
            barcodeList = null; //重置
        }
    }
}
