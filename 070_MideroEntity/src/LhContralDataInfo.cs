using System;

using System.Collections.Generic;






namespace Midero.Entity

{
   public class LhContralDataInfo

    {

        /// <summary>

       /// 揽货单生成机构

       /// </summary>

       public string createOrgCode { get; set; }



       public string waybillNo { get; set; }



       /// <summary>
       /// Nullable so a record with no creation time can be carried without a default date.
       /// </summary>
       public DateTime? createTime { get; set; }



       /// <summary>

       /// 址创建机构代码

       /// </summary>

       public string centOrgCode { get; set; }



       /// <summary>

       /// 创建机构名称

       /// </summary>

       public string centOrgName { get; set; }



       /// <summary>

       /// 揽货重量

       /// </summary>

       public decimal centWeight { get; set; }



       /// <summary>

       /// 揽货操作人代码

       /// </summary>

       public string centEffective { get; set; }



       /// <summary>

       /// 揽货操作人姓名

       /// </summary>

       public string centEffectiveName { get; set; }



       /// <summary>

       /// 揽货员代码

       /// </summary>

       public string centDes { get; set; }



       /// <summary>

       /// 揽货员姓名

       /// </summary>

       public string centDesName { get; set; }



       /// <summary>

       /// 订单提交验货员代码

       /// </summary>

       public string orderDes { get; set; }



       /// <summary>

       /// 订单提交验货员姓名

       /// </summary>

       public string orderDesName { get; set; }



       /// <summary>

       /// 揽货时间

       /// </summary>

       public DateTime? centTime { get; set; }



       /// <summary>

       /// 所属归班网点

       /// </summary>

       public string belongCent { get; set; }



       /// <summary>

       /// 所属归班网点名称

       /// </summary>

       public string belongCentName { get; set; }



       /// <summary>

       /// 称重重量

       /// </summary>

       public decimal opWeight { get; set; }



       /// <summary>

       /// 称重操作人代码

       /// </summary>

       public string opEffeftive { get; set; }



       /// <summary>

       /// 称重操作人姓名

       /// </summary>

       public string opEffeftiveName { get; set; }



       /// <summary>

       /// 称重员代码

       /// </summary>

       public string opDes { get; set; }



       /// <summary>

       /// 称重员姓名

       /// </summary>

       public string opDesName { get; set; }



       /// <summary>

       /// 订单提交计费员代码

       /// </summary>

       public string billingCode { get; set; }



       /// <summary>

       /// 订单提交计费员姓名

       /// </summary>

       public string billingName { get; set; }



       /// <summary>

       /// 债项核实标识  金额

       /// </summary>

       public int opFlag { get; set; }



       /// <summary>

       /// 调整标识  非客户原因(扣款)  客户原因(不扣款)

       /// </summary>

       public int adjustFlag { get; set; }



       /// <summary>

       /// 少误差类型   小于1kg 大于1kg

       /// </summary>

       public int weightDiff { get; set; }



       /// <summary>

       /// 物品名称

       /// </summary>

       public string exetnd2 { get; set; }



       /// <summary>

       /// 扣款标识名称

       /// </summary>

       public string adjustFlagName {

           get {

               // Only 0 and 1 have labels; any other adjustFlag gives an empty string rather than
               // an error.
               switch (this.adjustFlag)
               {

                   case 0:

                       return "非客户原因(扣款)";

                   case 1:

                       return "客户原因(不扣款)";

                   default:

                       return "";

               }

           }

       }



      /// <summary>

      /// 误差类型名称

      /// </summary>

       public string weightDiffName {

           get

           {

               // Only 0 and 1 have labels; any other weightDiff yields an empty string. The label
               // does not recompute the type from minusWeight, so the two can disagree.
               switch (this.weightDiff)

               {

                   case 0:

                       return "小于1kg";

                   case 1:

                       return "大于1kg";

                   default:

                       return "";

               }

           }

       }



       /// <summary>

       /// 备注信息

       /// </summary>

       public string remark { get; set; }



       /// <summary>

       /// 差异重量

       /// </summary>

       public decimal minusWeight { get; set; }



       /// <summary>

       /// 差异重量保留2位小数

       /// </summary>

       public decimal minusWeights {

           get {

               // Math.Round on decimal uses banker's rounding by default, so 1.005 becomes 1.00
               // and 1.015 becomes 1.02; sorting uses this rounded value, not minusWeight.
               return Math.Round(this.minusWeight, 2);

           }

       }

    }

   /// <summary>
   /// Orders records by rounded weight difference, largest first. Both arguments are dereferenced,
   /// so a null entry in the list throws.
   /// </summary>
   public class LhContralDataComparer : IComparer<LhContralDataInfo> {

       public int Compare(LhContralDataInfo x, LhContralDataInfo y)

       {

           // Arguments are swapped so the sort is descending: a difference of 3.20 comes before
           // 1.05. Values equal after rounding compare as 0, so 1.004 and 0.996 both become 1.00
           // and keep no defined order under an unstable sort.
           return y.minusWeights.CompareTo(x.minusWeights);

       }

   }
}
