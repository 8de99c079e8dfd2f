/*
 * Holds one customer's monthly profit-report bill as plain get/set properties with no logic, so
 * every total, average and profit figure is whatever the code that fills it assigns. Receivable
 * fees, payable costs and fixed-fee adjustments sit side by side, but nothing here makes
 * totalAmount, totalAmountIn, totalAmountOut or the averages agree with the fields they summarize.
 * Money fields are decimal, while piece counts and billMonth are int. Both time fields are
 * non-nullable DateTime, so a bill that was never audited reads auditTime as DateTime.MinValue
 * rather than null. billNo is stored as text, and nothing here ties it to billMonth or
 * createOrgCode, so a caller must keep them consistent.
 */
using System;

namespace Midero.Entity {
   /// <summary>利润报表_月账单表</summary>
   public class LhCusProfitBill
   {
      /// <summary>
      /// Starts at 0 until a caller sets it, and the class neither generates nor checks the value.
      /// Any uniqueness depends on the code that creates or stores these bills.
      /// </summary>
      public long autoId { get; set; }

      /// <summary>结算部门（报表统计部门）</summary>
      public string createOrgCode { get; set; }

      /// <summary>账单号 YYYYMM*10000+机构码</summary>
      public string billNo { get; set; }

      /// <summary>账单月份</summary>
      public int billMonth { get; set; }

      /// <summary>客户代码</summary>
      public string code { get; set; }

      /// <summary>客户名称</summary>
      public string customerName { get; set; }

      /// <summary>改判类型</summary>
      public string codeType { get; set; }

      /// <summary>重量合计</summary>
      public decimal totalWeight { get; set; }

      /// <summary>归集核算_账单合计金额</summary>
      public decimal totalMideroBillAmount { get; set; }

      /// <summary>账单合计金额</summary>
      public decimal totalBillAmount { get; set; }

      /// <summary>创建时间</summary>
      public DateTime createTime { get; set; }

      /// <summary>创建人</summary>
      public string createCode { get; set; }

      /// <summary>复核时间</summary>
      public DateTime auditTime { get; set; }

      /// <summary>复核人</summary>
      public string auditUserCode { get; set; }

      /// <summary>应收运输费_合计</summary>
      public decimal totalNorrarelTransferFee { get; set; }

      /// <summary>应收派费加成合计</summary>
      public decimal totalDeliverySpptFee { get; set; }

      /// <summary>应收件数合计</summary>
      public int totalPcs { get; set; }

      /// <summary>应收进港操作费_合计</summary>
      public decimal totalInOptFee { get; set; }

      /// <summary>应收离港操作费_合计</summary>
      public decimal totalDepartureOptFee { get; set; }

      /// <summary>应收派费_合计</summary>
      public decimal totalDeliveryAddFee { get; set; }

      /// <summary>应收异常费_合计</summary>
      public decimal totalExpNoFee { get; set; }

      /// <summary>固定费减免_合计</summary>
      public decimal setFixReduceFee { get; set; }

      /// <summary>固定费加收_合计</summary>
      public decimal setFixAddFee { get; set; }

      /// <summary>固定费_有独立加减_合计</summary>
      public decimal setFixFeeExtend1 { get; set; }

      /// <summary>进港环节总收入(含外转费）</summary>
      public decimal totalAmountIn { get; set; }

      /// <summary>出港环节总收入</summary>
      public decimal totalAmountOut { get; set; }

      /// <summary>合计：利润</summary>
      public decimal totalAmount { get; set; }

      /// <summary>应付运输费均价</summary>
      public decimal avgCost { get; set; }

      /// <summary>应收运输费均价</summary>
      public decimal avgIn { get; set; }

      /// <summary>运输费均价</summary>
      public decimal avgProfit { get; set; }

      /// <summary>包装费_合计</summary>
      public decimal pckFee { get; set; }

      /// <summary>物流易费_合计</summary>
      public decimal uzFee { get; set; }

      /// <summary>运输费应付_隔日预估费用</summary>
      public decimal totalNorrarelTransferFeeBack { get; set; }

      /// <summary>运输费应付_派费</summary>
      public decimal totalDeliverySendFee { get; set; }

      /// <summary>歧义件应付出港总费用</summary>
      public decimal totalAmountOut2nd3rd { get; set; }

      /// <summary>其他进出港费用合计</summary>
      public decimal totalOtherOutFee { get; set; }

      /// <summary>派费加成合计（应付出港）</summary>
      public decimal totalDeliverySpptOutFee { get; set; }

      /// <summary>热敏成本合计</summary>
      public decimal totalThermalPaperFee { get; set; }

      /// <summary>大客户补差费(总)</summary>
      public decimal totalMajorCustomerSubsidies { get; set; }
   }
}
