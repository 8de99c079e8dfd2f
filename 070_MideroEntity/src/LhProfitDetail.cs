using System;

namespace Midero.Entity
{
    public class LhProfitDetail
    {
        /// <summary>
        /// autoId
        /// </summary>
        public long autoId { get; set; }

        /// <summary>
        /// 网点-部门编码
        /// </summary>
        public string createOrgCode { get; set; }

        /// <summary>
        /// 结算公司编码
        /// </summary>
        public string opOrgCode { get; set; }

        /// <summary>
        /// 运单号
        /// </summary>
        public string waybillNo { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime createTime { get; set; }

        /// <summary>
        /// createTime 格式化后
        /// </summary>
        public string createTimeStr { get { return createTime.ToString("yyyy-MM-dd HH:mm:ss"); } }

        /// <summary>
        /// 揽件人
        /// </summary>
        public string takingEmp { get; set; }

        /// <summary>
        /// 揽件快递员工号
        /// </summary>
        public string empCode { get; set; }

        /// <summary>
        /// 上属网点
        /// </summary>
        public string subOrgCode { get; set; }

        /// <summary>
        /// 客户编码
        /// </summary>
        public string customerCode { get; set; }

        /// <summary>
        /// 客户名称
        /// </summary>
        public string customerName { get; set; }

        /// <summary>
        /// 物品类型编码
        /// </summary>
        public string mattype { get; set; }

        /// <summary>
        /// 物品名称
        /// </summary>
        public string mattypeName { get; set; }

        /// <summary>
        /// 物品编码
        /// </summary>
        public string matCode { get; set; }

        /// <summary>
        /// 计费方式编码
        /// </summary>
        public string billingCode { get; set; }

        /// <summary>
        /// 包裹类型编码
        /// </summary>
        public string settCode { get; set; }

        /// <summary>
        /// 计费方式说明
        /// </summary>
        public string billingNo { get; set; }

        /// <summary>
        /// 重量
        /// </summary>
        public decimal weight { get; set; }

        /// <summary>
        /// 始发省
        /// </summary>
        public string provinceName { get; set; }

        /// <summary>
        /// 目的网点
        /// </summary>
        public string desOrgCode { get; set; }

        /// <summary>
        /// 目的网点-三字码
        /// </summary>
        public string desOrgCodeName { get; set; }

        /// <summary>
        /// 时效类型
        /// </summary>
        public string effectiveTypeCode { get; set; }

        /// <summary>
        /// 运单金额(本系统)
        /// </summary>
        public decimal mideroBillAmount { get; set; }
        /// <summary>
        /// 中转费
        /// </summary>
        public decimal norrarelTransferFee { get; set; }

        /// <summary>
        /// Unlike its neighbours, this amount has no summary. This class does not tie it to
        /// norrarelTransferFee in any way: setting one never changes the other, and both start at 0. Any
        /// copying or comparison between the two happens outside this type. Keep that in mind when
        /// mapping, cloning or serializing the record, since dropping this property loses its value
        /// silently.
        /// </summary>
        public decimal norrarelTransferFeeBak { get; set; }


        /// <summary>
        /// 配送补贴费
        /// </summary>
        public decimal deliverySpptFee { get; set; }

        /// <summary>
        /// 到件操作费
        /// </summary>
        public decimal inOptFee { get; set; }

        /// <summary>
        /// 发件操作费
        /// </summary>
        public decimal departureOptFee { get; set; }

        /// <summary>
        /// 配送超区问候费
        /// </summary>
        public decimal deliveryAddFee { get; set; }

        /// <summary>
        /// 费用单号
        /// </summary>
        public decimal expNoFee { get; set; }

        /// <summary>
        /// 运单时间(本系统)(MD /报表提供运单时间用于销售分摊)
        /// </summary>
        public DateTime mideroBillCreateTime { get; set; }

        /// <summary>
        /// 运单金额(总部)
        /// </summary>
        public decimal billAmount { get; set; }

        /// <summary>
        /// 运单日期(总部)(MD /报表提供时间用于分摊)
        /// </summary>
        public DateTime billCreateTime { get; set; }

        /// <summary>
        /// 总部运单号(报表提供)
        /// </summary>
        public string billNo { get; set; }

        /// <summary>
        /// 运单创建人员工编码(报表提供)
        /// </summary>
        public string billCreateCode { get; set; }

        /// <summary>
        /// 审核时间
        /// </summary>
        public DateTime auditTime { get; set; }

        /// <summary>
        /// 报表同步时间
        /// </summary>
        public DateTime reportAuditTime { get; set; }
        /// <summary>
        /// 审核人员工
        /// </summary>
        public string auditUserCode { get; set; }

        /// <summary>
        /// 核算金额1
        /// </summary>
        public decimal amountExtend1 { get; set; }

        /// <summary>
        /// 核算金额2
        /// </summary>
        public decimal amountExtend2 { get; set; }

        /// <summary>
        /// 核算金额3
        /// </summary>
        public decimal amountExtend3 { get; set; }

        /// <summary>
        /// 核算金额4
        /// </summary>
        public decimal amountExtend4 { get; set; }

        /// <summary>
        /// 核算金额5
        /// </summary>
        public decimal amountExtend5 { get; set; }

        /// <summary>
        /// 合并单号
        /// </summary>
        public string extend1 { get; set; }

        /// <summary>
        /// 快递员卡号(报表提供,用于计算快递员核算规则)
        /// </summary>
        public string extend2 { get; set; }

        /// <summary>
        /// 是否小件
        /// </summary>
        public string extend3 { get; set; }

        /// <summary>
        /// 费用类型
        /// </summary>
        public string extend4 { get; set; }
        /// <summary>
        /// 超时类型 
        /// </summary>
        public string extend5 { get; set; }
        /// <summary>
        /// 物品件数
        /// </summary>
        public int pcs { get; set; }
        /// <summary>
        /// 固定补贴增项费
        /// </summary>
        public decimal setFixAddFee { get; set; }

        /// <summary>
        /// 偏线金额(入)
        /// </summary>
        public decimal inAmount { get; set; }

        /// <summary>
        /// 固定补贴减项费
        /// </summary>
        public decimal setFixReduceFee { get; set; }

        /// <summary>
        /// 偏线金额(出)
        /// </summary>
        public decimal outAmount { get; set; }

        /// <summary>
        /// 打包费
        /// </summary>
        public decimal pckFee { get; set; }

        /// <summary>
        /// 外件费用
        /// </summary>
        public decimal ulFee { get; set; }

        /// <summary>
        /// 配送加盟费
        /// </summary>
        public decimal deliverySendFee { get; set; }
        /// <summary>
        /// MD寄件客户名称
        /// </summary>
        public string senderName { set; get; }
        /// <summary>
        /// MD寄件客户地址
        /// </summary>
        public string senderDetailAddress { set; get; }
        /// <summary>
        /// MD派件客户名称
        /// </summary>
        public string receiverName { set; get; }
        /// <summary>
        /// MD派件客户地址
        /// </summary>
        public string receiverDetailAddress { set; get; }
        /// <summary>
        /// 人工成本-出-2、3件
        /// </summary>
        public decimal amountOut2nd3rd { set; get; }
        /// <summary>
        /// 外件出-其他费其他费
        /// </summary>
        public decimal otherOutFee { set; get; }
        /// <summary>
        /// 配送补贴-出费用
        /// </summary>
        public decimal deliverySpptOutFee { set; get; }
        /// <summary>
        /// 热敏纸费
        /// </summary>
        public decimal thermalPaperFee { set; get; }
        /// <summary>
        /// 大客户补贴
        /// </summary>
        public decimal majorCustomerSubsidies { set; get; }
    }
}
