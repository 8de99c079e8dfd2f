using System;
using System.Linq;
using NORRAREL.Framework.Utility;

namespace Midero.Entity
{
    /// <summary>
    /// 费用明细 Entity
    /// </summary>
    [Serializable]
    public class LhBillingDetails
    {
        #region field

        public LhBillingDetails()
        {
        }

        /// <summary>
        /// 自增id
        /// </summary>
        public long autoId
        { get; set; }

        /// <summary>
        /// id
        /// </summary>
        public string id
        { get; set; }

        /// <summary>
        /// 运单号
        /// </summary>
        public string waybillNo
        { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime createTime
        { get; set; }

        /// <summary>
        /// 创建时间（文本）
        /// </summary>
        public string createTimeStr
        { get; set; }

        /// <summary>
        /// 应收金额
        /// </summary>
        public decimal receivableAmt
        { get; set; }

        /// <summary>
        /// 创建机构
        /// </summary>
        public string createOrgCode
        { get; set; }

        /// <summary>
        /// 操作码
        /// </summary>
        public int opCode
        { get; set; }

        /// <summary>
        /// 扫描类型
        /// </summary>
        public string ioType
        { get; set; }

        /// <summary>
        /// 辅助操作码
        /// </summary>
        public string auxOpCode
        { get; set; }

        /// <summary>
        /// 派送员工
        /// </summary>
        public string empCode
        { get; set; }

        /// <summary>
        /// 分拣网点
        /// </summary>
        public string subOrgCode
        { get; set; }

        /// <summary>
        /// 客户编码
        /// </summary>
        public string customerCode
        { get; set; }

        /// <summary>
        /// 物料编码
        /// </summary>
        public string matCode
        { get; set; }

        /// <summary>
        /// 计费组织
        /// </summary>
        public string billingCode
        { get; set; }

        /// <summary>
        /// 结算规则编码
        /// </summary>
        public string settCode
        { get; set; }

        /// <summary>
        /// 计费单号
        /// </summary>
        public string billingNo
        { get; set; }

        /// <summary>
        /// 计费重量
        /// </summary>
        public decimal weight
        { get; set; }

        /// <summary>
        /// 目的站
        /// </summary>
        public string desOrgCode
        { get; set; }

        /// <summary>
        /// 时效类型编码
        /// </summary>
        public string effectiveTypeCode
        { get; set; }

        /// <summary>
        /// onestop重量
        /// </summary>
        public decimal onestopWeight
        { get; set; }

        /// <summary>
        /// onestop时效类型编码
        /// </summary>
        public string onestopEffectiveTypeCode
        { get; set; }

        /// <summary>
        /// onestop目的站
        /// </summary>
        public string onestopDesOrgCode
        { get; set; }

        /// <summary>
        /// 装车重量
        /// </summary>
        public decimal opWeight
        { get; set; }

        /// <summary>
        /// 装车目的站
        /// </summary>
        public string opDesOrgCode
        { get; set; }

        /// <summary>
        /// 装车时效类型
        /// </summary>
        public string opEffectiveTypeCode
        { get; set; }

        /// <summary>
        /// 计费规则id
        /// </summary>
        public string feeFormulaId
        { get; set; }

        /// <summary>
        /// 尾量分拨费
        /// </summary>
        public decimal optWeightFee
        { get; set; }

        /// <summary>
        /// 航空建设费
        /// </summary>
        public decimal optFee
        { get; set; }

        /// <summary>
        /// 辅助派送费
        /// </summary>
        public decimal aidDeliveryFee
        { get; set; }

        /// <summary>
        /// 超区附加费
        /// </summary>
        public decimal extraFee
        { get; set; }

        /// <summary>
        /// 超重附加费
        /// </summary>
        public decimal overweightFee
        { get; set; }

        /// <summary>
        /// 运输费
        /// </summary>
        public decimal transFee
        { get; set; }

        /// <summary>
        /// 旧计费金额
        /// </summary>
        public decimal amount
        { get; set; }

        /// <summary>
        /// 计费金额
        /// </summary>
        public decimal billAmount
        { get; set; }

        /// <summary>
        /// 计费规则创建时间
        /// </summary>
        public DateTime opBillingTime
        { get; set; }

        /// <summary>
        /// 结算单生成时间
        /// </summary>
        public DateTime billingTime
        { get; set; }

        /// <summary>
        /// 计费状态
        /// </summary>
        public int billingStatus
        { get; set; }

        /// <summary>
        /// 结算来源
        /// </summary>
        public int settSource
        { get; set; }

        /// <summary>
        /// 结算类别
        /// </summary>
        public int settType
        { get; set; }

        /// <summary>
        /// 结算方式
        /// </summary>
        public int chargeType
        { get; set; }

        /// <summary>
        /// 是否人工单
        /// </summary>
        public string manMade
        { get; set; }

        /// <summary>
        /// 生成结算单标志
        /// </summary>
        public int billFlag
        { get; set; }

        /// <summary>
        /// 生成结算单时间
        /// </summary>
        public DateTime billCreateTime
        { get; set; }

        /// <summary>
        /// 审批状态
        /// </summary>
        public int auditFlag
        { get; set; }

        /// <summary>
        /// 审批人
        /// </summary>
        public string auditUserCode
        { get; set; }

        /// <summary>
        /// onestop生成标志
        /// </summary>
        public int oneStopFlag
        { get; set; }

        /// <summary>
        /// onestop生成时间
        /// </summary>
        public DateTime? oneStopTime
        { get; set; }

        /// <summary>
        /// 修改人code
        /// </summary>
        public string modifyUserCode
        { get; set; }

        /// <summary>
        /// 修改机构code
        /// </summary>
        public string modifyOrgCode
        { get; set; }

        /// <summary>
        /// 修改时间
        /// </summary>
        public DateTime modifyTime
        { get; set; }

        /// <summary>
        /// 删除标志
        /// </summary>
        public int deleteFlag
        { get; set; }

        /// <summary>
        /// 重量差异(自行计算，非数据库字段)
        /// </summary>
        public decimal weightContrast
        {
            // Derived on every read and never stored, so it always follows the current weight and
            // onestopWeight. The result is negative when the onestop weight is larger; for
            // example, 2.5 - 3.0 gives -0.5. Because both operands are decimal, no rounding enters
            // the difference itself.
            get { return this.weight - this.onestopWeight; }
        }

        /// <summary>
        /// 金额差异(自行计算，非数据库字段)
        /// </summary>
        public decimal amountCoutrast
        { get; set; }

        /// <summary>
        /// oneStopAmountContrast 金额差异
        /// </summary>
        public decimal oneStopAmountContrast
        { get; set; }

        /// <summary>
        /// amountContrast 金额差异
        /// </summary>
        public decimal amountContrast
        {
            // Derived on every read and never stored, so assigning billAmount or oneStopBillAmount
            // changes it at once. A positive result means the billed amount exceeds the onestop
            // amount; for example, 12.50 - 10.00 gives 2.50. It shares its comparison with
            // incomeState, so the two always agree on sign.
            get { return this.billAmount - this.oneStopBillAmount; }
        }

        /// <summary>
        /// onestop计算金额
        /// </summary>
        public decimal oneStopAmount
        { get; set; }

        /// <summary>
        /// onestop计费计算金额
        /// </summary>
        public decimal oneStopBillAmount
        { get; set; }

        /// <summary>
        /// 结算状态
        /// </summary>
        public int billStatus
        { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string remark
        { get; set; }

        /// <summary>
        /// 版本
        /// </summary>
        public long versionNo
        { get; set; }

        /// <summary>
        /// 扩展字段1
        /// </summary>
        public string extend1
        { get; set; }

        /// <summary>
        /// 扩展字段2
        /// </summary>
        public string extend2
        { get; set; }

        /// <summary>
        /// 扩展字段3
        /// </summary>
        public string extend3
        { get; set; }

        /// <summary>
        /// 扩展字段4
        /// </summary>
        public string extend4
        { get; set; }

        /// <summary>
        /// 扩展字段5
        /// </summary>
        public string extend5
        { get; set; }

        /// <summary>
        /// 物料代理管理部门
        /// </summary>
        public string matOrg
        { get; set; }

        /// <summary>
        /// 物料代理管理部门名称
        /// </summary>
        public string matorgname
        { get; set; }

        /// <summary>
        /// 物料代理管理人员
        /// </summary>
        public string matEmp
        { get; set; }

        /// <summary>
        /// 物料代理管理人员名称
        /// </summary>
        public string matempname
        { get; set; }

        /// <summary>
        /// 物料客户代理管理人
        /// </summary>
        public string matCustomer
        { get; set; }

        /// <summary>
        /// 物料客户代理管理人名称
        /// </summary>
        public string matcusname
        { get; set; }

        /// <summary>
        /// 调整标志
        /// </summary>
        public int adjustFlag
        { get; set; }

        /// <summary>
        /// 物料调整标志
        /// </summary>
        public int matFlag
        { get; set; }

        /// <summary>
        /// 分拣揽收标志
        /// </summary>
        public int subTaking
        { get; set; }

        /// <summary>
        /// 扫描机构Code
        /// </summary>
        public string opOrgCode
        { get; set; }

        /// <summary>
        /// 物料类型
        /// </summary>
        public string matType
        { get; set; }

        /// <summary>
        /// onestop省区
        /// </summary>
        public string oneStopProvince
        { get; set; }

        public string province
        { get; set; }

        /// <summary>
        /// 揽件员
        /// </summary>
        public string takingEmp
        { get; set; }

        /// <summary>
        /// 创建人
        /// </summary>
        public string createUser
        { get; set; }

        /// <summary>
        /// 运单数量
        /// </summary>
        public int waybillNoCount
        {
            // This always reports 1 and cannot be set, so each record counts as one waybill.
            // Summing this property over a list of records gives the number of rows, whether or
            // not two rows carry the same waybillNo.
            get { return 1; }
        }

        /// <summary>
        /// 重量审批结算单号
        /// </summary>
        public string adjustSettCode
        { get; set; }

        /// <summary>
        /// 调整重量
        /// </summary>
        public string adjustWeight
        { get; set; }

        /// <summary>
        /// 调整目的站
        /// </summary>
        public string adjustDesOrgName
        { get; set; }

        /// <summary>
        /// 调整时效类型
        /// </summary>
        public string adjustEffectiveTypeName
        { get; set; }

        /// <summary>
        /// 调整备注
        /// </summary>
        public string adjustRemark
        { get; set; }

        /// <summary>
        /// 说明
        /// </summary>
        public string explain
        { get; set; }

        /// <summary>
        /// 运单来源
        /// </summary>
        public int source
        { get; set; }

        /// <summary>
        /// 是否历史数据
        /// </summary>
        public bool isHistory
        { get; set; }

        #endregion

        #region 相关名称

        /// <summary>
        /// 地区名称
        /// </summary>
        public string OnestopDesOrgName
        { get; set; }

        /// <summary>
        /// 时效类型名称
        /// </summary>
        public string EffectiveTypeName
        { get; set; }

        /// <summary>
        /// 时效类型名称
        /// </summary>
        public string OPEffectiveTypeName
        { get; set; }

        /// <summary>
        /// 目的站名称
        /// </summary>
        public string DesOrgName
        { get; set; }

        /// <summary>
        /// 扫描机构名称
        /// </summary>
        public string OpDesOrgName
        { get; set; }

        /// <summary>
        /// 经办人姓名
        /// </summary>
        public string EmpName
        { get; set; }

        /// <summary>
        /// 机构名称
        /// </summary>
        public string SubOrgName
        { get; set; }

        /// <summary>
        /// 客户名称
        /// </summary>
        public string CustomerName
        { get; set; }

        /// <summary>
        /// 结算规则名称
        /// </summary>
        public string SettName
        { get; set; }

        /// <summary>
        /// 物料名称
        /// </summary>
        public string MatName
        { get; set; }

        /// <summary>
        /// 计费单据标识
        /// </summary>
        public string BillFlagName
        {
            get
            {
                // billFlag is compared against the enum members cast to int, so the stored number
                // must match the enum's underlying value. Any value the switch does not list shows
                // as an empty string rather than throwing an exception.
                switch (this.billFlag)
                {
                    case (int)BillStatusType.CREATED:
                        return EnumDescription.GetFieldText(BillStatusType.CREATED);
                    case (int)BillStatusType.NOTCREATED:
                        return EnumDescription.GetFieldText(BillStatusType.NOTCREATED);
                    default:
                        return "";
                }
            }
        }

        /// <summary>
        /// 计费状态名称
        /// </summary>
        public string BillingStatusName
        {
            get
            {
                // Only the three listed BillingStatusType members are given texts. Any other
                // stored billingStatus, including a default of 0 if that is not one of those
                // members, reads as an empty string.
                switch (this.billingStatus)
                {
                    case (int)BillingStatusType.BILLING_SUCCESS:
                        return EnumDescription.GetFieldText(BillingStatusType.BILLING_SUCCESS);
                    case (int)BillingStatusType.BILLING_FAIL:
                        return EnumDescription.GetFieldText(BillingStatusType.BILLING_FAIL);
                    case (int)BillingStatusType.NO_BILLING:
                        return EnumDescription.GetFieldText(BillingStatusType.NO_BILLING);
                    default:
                        return "";
                }
            }
        }

        /// <summary>
        /// 审核状态名称
        /// </summary>
        public string AuditStatusName
        {
            get
            {
                // Only AUDITED and NOTAUDITED are mapped to texts. Any other auditFlag value reads
                // as an empty string, so a new audit state needs its own case here before it will
                // display.
                switch (this.auditFlag)
                {
                    case (int)AuditStatusType.AUDITED:
                        return EnumDescription.GetFieldText(AuditStatusType.AUDITED);
                    case (int)AuditStatusType.NOTAUDITED:
                        return EnumDescription.GetFieldText(AuditStatusType.NOTAUDITED);
                    default:
                        return "";
                }
            }
        }

        /// <summary>
        /// 结算来源名称
        /// </summary>
        public string SettSourceName
        {
            get
            {
                switch (this.settSource)
                {
                    // All is listed alongside the two scan sources, so a settSource stored with
                    // that value is displayed as its own text. Unlisted values read as an empty
                    // string.
                    case (int)DataSourceEnum.All:
                        return EnumDescription.GetFieldText(DataSourceEnum.All);
                    case (int)DataSourceEnum.OneStopScan:
                        return EnumDescription.GetFieldText(DataSourceEnum.OneStopScan);
                    case (int)DataSourceEnum.StationScan:
                        return EnumDescription.GetFieldText(DataSourceEnum.StationScan);
                    default:
                        return "";
                }
            }
        }

        /// <summary>
        /// 结算类别名称
        /// </summary>
        public string SettTypeName
        {
            get
            {
                // The cases follow the SettTypeEnum member names exactly as they are declared. Any
                // settType value that is not one of the three listed members reads as an empty
                // string.
                switch (this.settType)
                {
                    case (int)SettTypeEnum.opdata:
                        return EnumDescription.GetFieldText(SettTypeEnum.opdata);
                    case (int)SettTypeEnum.onestop:
                        return EnumDescription.GetFieldText(SettTypeEnum.onestop);
                    case (int)SettTypeEnum.ontStopNoScan:
                        return EnumDescription.GetFieldText(SettTypeEnum.ontStopNoScan);
                    default:
                        return "";
                }
            }
        }

        /// <summary>
        /// 调整标志名称
        /// </summary>
        public string AdjustFlageName
        {
            get
            {
                // adjustFlag is read against SettleSource rather than an enum of its own, so its
                // stored numbers must line up with MANUAL and SYSTEM. Any other value reads as an
                // empty string.
                switch (this.adjustFlag)
                {
                    case (int)SettleSource.MANUAL:
                        return EnumDescription.GetFieldText(SettleSource.MANUAL);
                    case (int)SettleSource.SYSTEM:
                        return EnumDescription.GetFieldText(SettleSource.SYSTEM);
                    default:
                        return "";
                }
            }
        }

        /// <summary>
        /// 创建机构名称
        /// </summary>
        public string CreateOrgName
        { get; set; }

        /// <summary>
        /// Resett计费次数
        /// </summary>
        public int ResettCount
        { get; set; }

        /// <summary>
        /// 旧目的地名称
        /// </summary>
        public string UpDesOrgName
        { get; set; }

        /// <summary>
        /// 计费时效类型名称
        /// </summary>
        public string BillingEffectiveTypeName
        { get; set; }

        /// <summary>
        /// 计费目的地名称
        /// </summary>
        public string BillingDesOrgName
        { get; set; }

        /// <summary>
        /// 计费方式名称
        /// </summary>
        public string ChargeTypeName
        {
            get
            {
                // Only Grant and Scan are mapped to texts. Any other chargeType value reads as an
                // empty string.
                switch (this.chargeType)
                {
                    case (int)ChargeMethod.Grant:
                        return EnumDescription.GetFieldText(ChargeMethod.Grant);
                    case (int)ChargeMethod.Scan:
                        return EnumDescription.GetFieldText(ChargeMethod.Scan);
                    default:
                        return "";
                }
            }
        }

        /// <summary>
        /// 物料类型名称
        /// </summary>
        public string MatTypeName
        { get; set; }

        /// <summary>
        /// 入站重量
        /// </summary>
        public decimal OldVersion
        { get; set; }

        /// <summary>
        /// 起始结算单号
        /// </summary>
        public string OriginSettName
        { get; set; }

        /// <summary>
        /// 省区名称
        /// </summary>
        public string ProvinceName
        { get; set; }

        /// <summary>
        /// 旧时效类型名称
        /// </summary>
        public string UpEffectiveTypeName
        { get; set; }

        /// <summary>
        /// 旧省区名称
        /// </summary>
        public string UpProvince
        { get; set; }

        /// <summary>
        /// 外单省区名称
        /// </summary>
        public string ExtProvince
        { get; set; }

        /// <summary>
        /// 装车省区名称
        /// </summary>
        public string OpProvince
        { get; set; }

        /// <summary>
        /// 查单状态
        /// </summary>
        public int checkBill
        { get; set; }

        /// <summary>
        /// 查单状态名称
        /// </summary>
        public string CheckBillName
        {
            get
            {
                // Only 0 and 1 are mapped to texts; any other checkBill value shows as an empty
                // string. A default int of 0 already maps to the first text, so a record whose
                // checkBill was never set cannot be told apart from one set to 0.
                switch (this.checkBill)
                {
                    case 0:
                        return MyTransfer.TransforString("Kv7fmC6mGvBDOyCR_xnAuVUX4grdygvb");
                    case 1:
                        return MyTransfer.TransforString("1b-hATiAmnKbNwUQ6GjqbVUX4grdygvb");
                    default:
                        return "";
                }
            }
        }

        /// <summary>
        /// 省区比较
        /// </summary>
        public string IsDifference
        {
            get
            {
                // This is a plain string equality check, so two null names count as equal and give
                // an empty result. A null on only one side counts as a difference. Case and
                // surrounding spaces matter, so names that look the same but differ in either will
                // produce the difference text.
                if (this.ProvinceName == this.UpProvince)
                    return string.Empty;
                else return MyTransfer.TransforString("bX0TS0Y2PhySCG7OKVKPa6gV94LV2HPmww");
            }
        }

        /// <summary>
        /// 金额差异
        /// </summary>
        public string AmountDifference
        {
            get
            {
                // Despite its name, this is not the same figure as amountContrast: it subtracts
                // oldAmount, while amountContrast subtracts oneStopBillAmount, so the two can
                // differ for the same record. The result is text formatted with a pattern that
                // MyTransfer.TransforString resolves at run time, and it is computed on every
                // read.
                return (this.billAmount - this.oldAmount).ToString(MyTransfer.TransforString("LcsYc8X8IRJdT7Dz-lZ77Q"));
            }
        }

        /// <summary>
        /// 0p站点名称
        /// </summary>
        public string opOrgName
        { get; set; }

        /// <summary>
        /// 揽件员名称
        /// </summary>
        public string takingEmpName
        { get; set; }

        /// <summary>
        /// 重量申请金额
        /// </summary>
        public decimal NewAmount
        { get; set; }

        /// <summary>
        /// 旧结算码
        /// </summary>
        public string oldBillCode
        { get; set; }

        /// <summary>
        /// 旧结算名称
        /// </summary>
        public string oldBillName
        { get; set; }

        /// <summary>
        /// 旧时效类型
        /// </summary>
        public string oldEffectiveTypeName
        { get; set; }

        /// <summary>
        /// 初始计费组织
        /// </summary>
        public string oldGroupName
        { get; set; }

        /// <summary>
        /// 旧省区
        /// </summary>
        public string oldProvince
        { get; set; }

        /// <summary>
        /// 入站金额
        /// </summary>
        public decimal oldAmount
        { get; set; }

        /// <summary>
        /// 起始计费组织
        /// </summary>
        public string startGroup
        { get; set; }

        /// <summary>
        /// 起始计费组织名称
        /// </summary>
        public string startGroupName
        { get; set; }

        /// <summary>
        /// 旧计费重量
        /// </summary>
        public decimal oldWeight
        { get; set; }

        /// <summary>
        /// 旧目的地
        /// </summary>
        public string oldDesOrgName
        { get; set; }

        /// <summary>
        /// 到件分拣目的地
        /// </summary>
        public string orderDesName
        { get; set; }

        /// <summary>
        /// 到件分拣目的省区
        /// </summary>
        public string orderDesProvince
        { get; set; }

        /// <summary>
        /// 到件分拣地名称
        /// </summary>
        public string orderDesProvinceName
        { get; set; }

        /// <summary>
        /// 最后操作码
        /// </summary>
        public int currentOpCode
        { get; set; }

        /// <summary>
        /// 最后操作码名称
        /// </summary>
        public string currentOpCodeName
        { get; set; }

        /// <summary>
        /// 最后操作扫描时间
        /// </summary>
        public DateTime currentTime
        { get; set; }

        /// <summary>
        /// 最后操作机构
        /// </summary>
        public string currentOrg
        { get; set; }

        /// <summary>
        /// 最后操作机构名称
        /// </summary>
        public string currentOrgName
        { get; set; }

        /// <summary>
        /// 删除时间
        /// </summary>
        public DateTime deleteTime
        { get; set; }

        /// <summary>
        /// 删除操作人
        /// </summary>
        public string deleteUserCode
        { get; set; }

        /// <summary>
        /// 删除操作人名称
        /// </summary>
        public string deleteUserName
        { get; set; }

        /// <summary>
        /// 运单当前产品（sh）
        /// </summary>
        public string productType
        { get; set; }

        /// <summary>
        /// 当前产品
        /// </summary>
        public string productCurrentType
        { get; set; }

        /// <summary>
        /// 计算合计行数
        /// </summary>
        public int eportRow
        { get; set; }

        /// <summary>
        /// 收益状态
        /// </summary>
        public string incomeState
        {
            // The test is strictly greater than zero. An equal amount therefore falls into the
            // second text along with a lower one; for example, 10.00 against 10.00 gives a
            // difference of 0 and takes the second branch. The operands are the same as in
            // amountContrast, so the two cannot disagree.
            get { return this.billAmount - this.oneStopBillAmount > 0 ? MyTransfer.TransforString("IviUlfg2BFo-rh0nGynRFw") : MyTransfer.TransforString("FQ6IsQVPDBm5F6JsBvN_ydUX4grdygvb"); }
        }

        /// <summary>
        /// 重量异常状态
        /// </summary>
        public string weightState
        {
            // This uses the same strict greater-than-zero comparison as weightContrast, so a zero
            // difference falls into the second text. For example, weight 3.2 against onestopWeight
            // 3.2 gives a difference of 0 and takes the second branch, and so does any lower
            // weight.
            get { return this.weight - this.onestopWeight > 0 ? MyTransfer.TransforString("lpYs8mWtqLXtpJQJU7uS8NUX4grdygvb") : MyTransfer.TransforString("mTdAo22bXU1f5AV6Name2SioB6ZPTZ_K"); }
        }

        public string subValueSet
        { get; set; }

        /// <summary>
        /// 来源名称
        /// </summary>
        public string sourceName
        {
            get
            {
                // The values 0 and 1 each get their own text. Every other value, including
                // negative ones, shares the third text, so a newly added source value will show
                // that fallback until a branch is added for it here.
                if (this.source == 0)
                    return MyTransfer.TransforString("WX5RM1OcY8MhQ31pnWJwYcUX4grdygvb");
                else if (this.source == 1)
                    return MyTransfer.TransforString("DAoK8_DnYvjkZSJp4GI8bNI6JNjhqDUVySoWfxsXHNyfvTjsbvL9gg");
                else
                    return MyTransfer.TransforString("r0uNZiZ-UfkT6_0d8CLMFcUX4grdygvb");
            }
        }

        /// <summary>
        /// 物品描述
        /// </summary>
        public string goodsDescription
        { get; set; }
        /// <summary>
        /// 操作码是否有对应的站点
        /// </summary>
        public int noCodeFlg
        { get; set; }

        /// <summary>
        /// 调整结算对象编码（仅编码）
        /// </summary>
        public string adjustSettCodec
        { get; set; }

        /// <summary>
        /// 调整时效类型编码
        /// </summary>
        public string adjustEffectiveTypeCode
        { get; set; }

        /// <summary>
        /// 调整目的站编码
        /// </summary>
        public string adjustDesOrgCode
        { get; set; }

        /// <summary>
        /// 总部费用
        /// </summary>
        public decimal hqFee
        { get; set; }

        /// <summary>
        /// 均重费用
        /// </summary>
        public double averageWeightFee
        { get; set; }

        /// <summary>
        /// 驿站点费用
        /// </summary>
        public decimal yzdAmt
        { get; set; }

        /// <summary>
        /// 园区附加费
        /// </summary>
        public decimal yqAddAmount
        { get; set; }

        /// <summary>
        /// 超区费
        /// </summary>
        public decimal ultFeeAmt
        { get; set; }

        /// <summary>
        /// 扩展金额7
        /// </summary>
        public decimal extend7
        { get; set; }

        /// <summary>
        /// 赔付金额
        /// </summary>
        public decimal compensateAmt
        { get; set; }

        /// <summary>
        /// 补收退回金额
        /// </summary>
        public decimal bsBackAmt
        { get; set; }

        /// <summary>
        /// 退回冲销金额
        /// </summary>
        public decimal backReverseAmt
        { get; set; }

        /// <summary>
        /// 附加金额
        /// </summary>
        public decimal addAmount
        { get; set; }

        /// <summary>
        /// 始发中心重量
        /// </summary>
        public decimal originCentWeight
        { get; set; }

        #endregion
    }
}
