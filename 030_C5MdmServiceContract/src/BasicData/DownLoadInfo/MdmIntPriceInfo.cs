using System;

namespace C5.Mdm.Service.Contract.BasicData.DownLoadInfo
{
    /// <summary>
    /// 服务价格表
    /// </summary>
    public class MdmIntPriceInfo : BaseInfo
    {
        /// <summary>
        /// 承运商产品组Id  
        /// </summary> 
        private  string carrierGroupId;
        /// <summary>
        /// 承运商产品组Id  
        /// </summary> 
        public  string CarrierGroupId
        {
            // Every property is a plain pass-through to its backing field, with no validation,
            // trimming or change notification. Null, empty and duplicate values are kept exactly
            // as given.
            get {return carrierGroupId; }
            set { carrierGroupId  = value; }
        }
        /// <summary>
        /// 代理商产品组Id  
        /// </summary>  
        private  string forwarderGroupId;
        /// <summary>
        /// 代理商产品组Id  
        /// </summary> 
        public  string ForwarderGroupId
        {
            get {return forwarderGroupId; }
            set { forwarderGroupId  = value; }
        }
        /// <summary>
        /// 有效日期起  
        /// </summary>  
        private  DateTime? startDate;
        /// <summary>
        /// 有效日期起  
        /// </summary> 
        public  DateTime? StartDate
        {
            // Null means no start date was sent. It is a different state from DateTime.MinValue,
            // so callers must check HasValue before comparing dates.
            get {return startDate; }
            set { startDate  = value; }
        }
        /// <summary>
        /// 有效日期至  
        /// </summary>  
        private  DateTime? endDate;
        /// <summary>
        /// 有效日期至  
        /// </summary> 
        public  DateTime? EndDate
        {
            // Nothing here checks that EndDate falls after StartDate. Either date may be null
            // while the other is set.
            get {return endDate; }
            set { endDate  = value; }
        }
        /// <summary>
        /// 一口价  
        /// </summary>  
        private  double? fixPrice;
        /// <summary>
        /// 一口价  
        /// </summary> 
        public  double? FixPrice
        {
            // All money and weight fields are nullable doubles, so null (not supplied) is a
            // different state from 0. Code that does arithmetic must choose how to treat null. For
            // example, FixPrice 0 is a real price of zero, while null means no fixed price.
            get {return fixPrice; }
            set { fixPrice  = value; }
        }
        /// <summary>
        /// 派送方式  
        /// </summary>  
        private  string carryType;
        /// <summary>
        /// 派送方式  
        /// </summary> 
        public  string CarryType
        {
            get {return carryType; }
            set { carryType  = value; }
        }
        /// <summary>
        /// 计价方式  
        /// </summary>  
        private  string priceType;
        /// <summary>
        /// 计价方式  
        /// </summary> 
        public  string PriceType
        {
            get {return priceType; }
            set { priceType  = value; }
        }
        /// <summary>
        /// 计价方式编码  
        /// </summary>  
        private  string priceTypeCode;
        /// <summary>
        /// 计价方式编码  
        /// </summary> 
        public  string PriceTypeCode
        {
            // PriceType, PriceTypeCode and PriceTypeId are independent fields. No setter copies or
            // checks one against another.
            get {return priceTypeCode; }
            set { priceTypeCode  = value; }
        }
        /// <summary>
        /// 计价方式ID  
        /// </summary>  
        private  string priceTypeId;
        /// <summary>
        /// 计价方式ID  
        /// </summary> 
        public  string PriceTypeId
        {
            get {return priceTypeId; }
            set { priceTypeId  = value; }
        }
        /// <summary>
        /// 市县元运费  
        /// </summary>  
        private  double? parm1;
        /// <summary>
        /// 市县元运费  
        /// </summary> 
        public  double? Parm1
        {
            // Parm1 to Parm5 are positional slots whose meaning comes only from the summary
            // comments. Renaming them changes the member names used when the record is serialized.
            get {return parm1; }
            set { parm1  = value; }
        }
        /// <summary>
        /// 时效元运费  
        /// </summary>  
        private  double? parm2;
        /// <summary>
        /// 时效元运费  
        /// </summary> 
        public  double? Parm2
        {
            get {return parm2; }
            set { parm2  = value; }
        }
        /// <summary>
        /// 体积元运费  
        /// </summary>  
        private  double? parm3;
        /// <summary>
        /// 体积元运费  
        /// </summary> 
        public  double? Parm3
        {
            get {return parm3; }
            set { parm3  = value; }
        }
        /// <summary>
        /// 重量折扣  
        /// </summary>  
        private  double? parm4;
        /// <summary>
        /// 重量折扣  
        /// </summary> 
        public  double? Parm4
        {
            get {return parm4; }
            set { parm4  = value; }
        }
        /// <summary>
        /// 燃油附加率  
        /// </summary>  
        private  double? parm5;
        /// <summary>
        /// 燃油附加率  
        /// </summary> 
        public  double? Parm5
        {
            get {return parm5; }
            set { parm5  = value; }
        }
        /// <summary>
        /// 价格策略  
        /// </summary>  
        private  MdmPriceRuleInfo priceRule;
        /// <summary>
        /// 价格策略  
        /// </summary> 
        public  MdmPriceRuleInfo PriceRule
        {
            // The rule object, PriceRuleCode and PriceRuleId are stored separately, and this
            // setter never touches the other two. Code that changes one of them has to set the
            // others itself, or the record will name two different rules.
            get {return priceRule; }
            set { priceRule  = value; }
        }
        /// <summary>
        /// 表达式  
        /// </summary>  
        private  string expression;
        /// <summary>
        /// 表达式  
        /// </summary> 
        public  string Expression
        {
            get {return expression; }
            set { expression  = value; }
        }
        /// <summary>
        /// 价格策略编码  
        /// </summary>  
        private  string priceRuleCode;
        /// <summary>
        /// 价格策略编码  
        /// </summary> 
        public  string PriceRuleCode
        {
            // Only the string is stored here. Setting PriceRule does not fill this value in, and
            // setting this value does not fill PriceRule in.
            get {return priceRuleCode; }
            set { priceRuleCode  = value; }
        }
        /// <summary>
        /// 计价策略Id  
        /// </summary>  
        private  string priceRuleId;
        /// <summary>
        /// 计价策略Id  
        /// </summary> 
        public  string PriceRuleId
        {
            get {return priceRuleId; }
            set { priceRuleId  = value; }
        }
        /// <summary>
        /// 折扣率  
        /// </summary>  
        private  double? discountRate;
        /// <summary>
        /// 折扣率  
        /// </summary> 
        public  double? DiscountRate
        {
            // A double holds this rate. Its scale, whether a fraction such as 0.8 or a percent
            // such as 80, is not fixed by this class.
            get {return discountRate; }
            set { discountRate  = value; }
        }
        /// <summary>
        /// 首重运费  
        /// </summary>  
        private  double? firstWeightPrice;
        /// <summary>
        /// 首重运费  
        /// </summary> 
        public  double? FirstWeightPrice
        {
            get {return firstWeightPrice; }
            set { firstWeightPrice  = value; }
        }
        /// <summary>
        /// 起重  
        /// </summary>  
        private  double? firstWeight;
        /// <summary>
        /// 起重  
        /// </summary> 
        public  double? FirstWeight
        {
            // FirstWeight, AddWeightStep and AddWeightPrice are only stored values; this class
            // does no pricing. Worked example of how the names fit together: with FirstWeight 1,
            // FirstWeightPrice 10, AddWeightStep 0.5 and AddWeightPrice 2, a 2 kg item is 1 kg of
            // extra weight, which is 2 steps, for 10 + 2×2 = 14.
            get {return firstWeight; }
            set { firstWeight  = value; }
        }
        /// <summary>
        /// 续重重量  
        /// </summary>  
        private  double? addWeightStep;
        /// <summary>
        /// 续重重量  
        /// </summary> 
        public  double? AddWeightStep
        {
            // Any code that divides by this step must guard against null and 0 itself, because the
            // setter accepts both.
            get {return addWeightStep; }
            set { addWeightStep  = value; }
        }
        /// <summary>
        /// 续重运费  
        /// </summary>  
        private  double? addWeightPrice;
        /// <summary>
        /// 续重运费  
        /// </summary> 
        public  double? AddWeightPrice
        {
            get {return addWeightPrice; }
            set { addWeightPrice  = value; }
        }
        /// <summary>
        /// 按件计费  
        /// </summary>  
        private  double? unitPrice;
        /// <summary>
        /// 按件计费  
        /// </summary> 
        public  double? UnitPrice
        {
            get {return unitPrice; }
            set { unitPrice  = value; }
        }
        /// <summary>
        /// 重量下限  
        /// </summary>  
        private  double? weightLeftRange;
        /// <summary>
        /// 重量下限  
        /// </summary> 
        public  double? WeightLeftRange
        {
            // The lower and upper limits are stored as given. Nothing checks that the lower value
            // is below the upper one, and either may be null.
            get {return weightLeftRange; }
            set { weightLeftRange  = value; }
        }
        /// <summary>
        /// 重量上限  
        /// </summary>  
        private  double? weightRightRange;
        /// <summary>
        /// 重量上限  
        /// </summary> 
        public  double? WeightRightRange
        {
            get {return weightRightRange; }
            set { weightRightRange  = value; }
        }
        /// <summary>
        /// 金额下限  
        /// </summary>  
        private  double? priceLeftRange;
        /// <summary>
        /// 金额下限  
        /// </summary> 
        public  double? PriceLeftRange
        {
            // The same applies to the amount band: no ordering between the lower and upper limits
            // is enforced.
            get {return priceLeftRange; }
            set { priceLeftRange  = value; }
        }
        /// <summary>
        /// 金额上限  
        /// </summary>  
        private  double? priceRightRange;
        /// <summary>
        /// 金额上限  
        /// </summary> 
        public  double? PriceRightRange
        {
            get {return priceRightRange; }
            set { priceRightRange  = value; }
        }
        /// <summary>
        /// 集团机构Id  
        /// </summary>  
        private  string chargeOrgId;
        /// <summary>
        /// 集团机构Id  
        /// </summary> 
        public  string ChargeOrgId
        {
            get {return chargeOrgId; }
            set { chargeOrgId  = value; }
        }
        /// <summary>
        /// 快件状态编码  
        /// </summary>  
        private  string expressStatusCode;
        /// <summary>
        /// 快件状态编码  
        /// </summary> 
        public  string ExpressStatusCode
        {
            get {return expressStatusCode; }
            set { expressStatusCode  = value; }
        }
        /// <summary>
        /// 扫描类型编码  
        /// </summary>  
        private  string scanRuleTypeCode;
        /// <summary>
        /// 扫描类型编码  
        /// </summary> 
        public  string ScanRuleTypeCode
        {
            get {return scanRuleTypeCode; }
            set { scanRuleTypeCode  = value; }
        }
        /// <summary>
        /// 扫描类型Id  
        /// </summary>  
        private  string scanRuleTypeId;
        /// <summary>
        /// 扫描类型Id  
        /// </summary> 
        public  string ScanRuleTypeId
        {
            get {return scanRuleTypeId; }
            set { scanRuleTypeId  = value; }
        }
        /// <summary>
        /// 机构编码  
        /// </summary>  
        private  string orgCode;
        /// <summary>
        /// 机构编码  
        /// </summary> 
        public  string OrgCode
        {
            get {return orgCode; }
            set { orgCode  = value; }
        }
        /// <summary>
        /// 快递内容  
        /// </summary>  
        private  string expressContentCode;
        /// <summary>
        /// 快递内容  
        /// </summary> 
        public  string ExpressContentCode
        {
            get {return expressContentCode; }
            set { expressContentCode  = value; }
        }
        /// <summary>
        /// 快递状态ID  
        /// </summary>  
        private  string expressStatusId;
        /// <summary>
        /// 快递状态ID  
        /// </summary> 
        public  string ExpressStatusId
        {
            get {return expressStatusId; }
            set { expressStatusId  = value; }
        }
        /// <summary>
        /// 有效重量类型  
        /// </summary>  
        private  string effectiveTypeCode;
        /// <summary>
        /// 有效重量类型  
        /// </summary> 
        public  string EffectiveTypeCode
        {
            get {return effectiveTypeCode; }
            set { effectiveTypeCode  = value; }
        }
        /// <summary>
        /// 业务类型  
        /// </summary>  
        private  string businessTypeCode;
        /// <summary>
        /// 业务类型  
        /// </summary> 
        public  string BusinessTypeCode
        {
            get {return businessTypeCode; }
            set { businessTypeCode  = value; }
        }
        /// <summary>
        /// 保底金额  
        /// </summary>  
        private  double? priceBottomLine;
        /// <summary>
        /// 保底金额  
        /// </summary> 
        public  double? PriceBottomLine
        {
            // This value is stored only. Applying it as a minimum charge happens outside this
            // class.
            get {return priceBottomLine; }
            set { priceBottomLine  = value; }
        }
        /// <summary>
        /// 编码  
        /// </summary>  
        private  string code;
        /// <summary>
        /// 编码  
        /// </summary> 
        public  string Code
        {
            get {return code; }
            set { code  = value; }
        }
        /// <summary>
        /// 名称  
        /// </summary>  
        private  string name;
        /// <summary>
        /// 名称  
        /// </summary> 
        public  string Name
        {
            get {return name; }
            set { name  = value; }
        }
        /// <summary>
        /// 编码名称  
        /// </summary>  
        private  string codeAndName;
        /// <summary>
        /// 编码名称  
        /// </summary> 
        public  string CodeAndName
        {
            // This is a stored value, not computed from Code and Name. It changes only when it is
            // set directly, so it can differ from them.
            get {return codeAndName; }
            set { codeAndName  = value; }
        }
        /// <summary>
        /// 英文名称  
        /// </summary>  
        private  string englishName;
        /// <summary>
        /// 英文名称  
        /// </summary> 
        public  string EnglishName
        {
            get {return englishName; }
            set { englishName  = value; }
        }
        /// <summary>
        /// 描述  
        /// </summary>  
        private  string description;
        /// <summary>
        /// 描述  
        /// </summary> 
        public  string Description
        {
            get {return description; }
            set { description  = value; }
        }
        /// <summary>
        /// 状态  
        /// </summary>  
        private  string status;
        /// <summary>
        /// 状态  
        /// </summary> 
        public  string Status
        {
            get {return status; }
            set { status  = value; }
        }
        /// <summary>
        /// 状态名称  
        /// </summary>  
        private  string statusName;
        /// <summary>
        /// 状态名称  
        /// </summary> 
        public  string StatusName
        {
            // This is stored apart from Status. Setting one does not update the other.
            get {return statusName; }
            set { statusName  = value; }
        }
        /// <summary>
        /// 创建时间  
        /// </summary>  
        private  DateTime? createTime;
        /// <summary>
        /// 创建时间  
        /// </summary> 
        public  DateTime? CreateTime
        {
            // These audit times are nullable and are never filled in automatically. CreateTime and
            // ModifyTime hold only what the sender supplied.
            get {return createTime; }
            set { createTime  = value; }
        }
        /// <summary>
        /// 修改时间  
        /// </summary>  
        private  DateTime? modifyTime;
        /// <summary>
        /// 修改时间  
        /// </summary> 
        public  DateTime? ModifyTime
        {
            get {return modifyTime; }
            set { modifyTime  = value; }
        }
        /// <summary>
        /// 创建人  
        /// </summary>  
        private  string createUserCode;
        /// <summary>
        /// 创建人  
        /// </summary> 
        public  string CreateUserCode
        {
            get {return createUserCode; }
            set { createUserCode  = value; }
        }
        /// <summary>
        /// 修改人  
        /// </summary>  
        private  string modifyUserCode;
        /// <summary>
        /// 修改人  
        /// </summary> 
        public  string ModifyUserCode
        {
            get {return modifyUserCode; }
            set { modifyUserCode  = value; }
        }
        /// <summary>
        /// 创建机构  
        /// </summary>  
        private  string createOrgCode;
        /// <summary>
        /// 创建机构  
        /// </summary> 
        public  string CreateOrgCode
        {
            get {return createOrgCode; }
            set { createOrgCode  = value; }
        }
        /// <summary>
        /// 修改机构  
        /// </summary>  
        private  string modifyOrgCode;
        /// <summary>
        /// 修改机构  
        /// </summary> 
        public  string ModifyOrgCode
        {
            get {return modifyOrgCode; }
            set { modifyOrgCode  = value; }
        }
        /// <summary>
        /// Id  
        /// </summary>  
        private  string id;
        /// <summary>
        /// Id  
        /// </summary> 
        public  string Id
        {
            // Id is a string and may be null on a new record. Nothing in this class creates or
            // checks it.
            get {return id; }
            set { id  = value; }
        }
    }
}
