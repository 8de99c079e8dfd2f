/*
 * Holds one pricing detail row for a group, keyed by groupCode, with a fixed price, a discount
 * rate, a direction, a pricing type, a validity window and audit fields. Three read-only
 * properties turn the integer codes inOutType, priceType and headDeduct into display text through
 * EnumDescription.GetFieldText. Any code outside their cases gives an empty string. Because those
 * properties have no setters, they always reflect the current integer values.
 */
using System;
using NORRAREL.Framework.Utility;

namespace Midero.Entity
{
    public class LhStlCodPriceDetail:BaseRequestModel
	{
        public long autoId { get; set; }

		public string createOrgCode { get; set; }


	    /// <summary>
	    /// ID
	    /// </summary>
	    public string id { get; set; }


	    /// <summary>
	    /// Has the same name and type as LhStlCodPriceGroup.groupCode, and groupName below repeats
	    /// the name text.
	    /// </summary>
	    public string groupCode { get; set; }
        

        /// <summary>
        /// 固定价格
        /// </summary>
        public decimal fixedPrice { get; set; }
        /// <summary>
        /// 折扣率
        /// </summary>
        public decimal discountRate { get; set; }
        /// <summary>
        /// 进出港类型：1：出港，2进港
        /// </summary>
        public int inOutType { get; set; }

        /// <summary>
        /// 计价类型
        /// </summary>
        public int priceType { get; set; }

        /// <summary>
        /// 有效开始时间
        /// </summary>
        public DateTime startTime { get; set; }


        /// <summary>
        /// 有效结束时间
        /// </summary>
        public DateTime endTime { get; set; }


        public DateTime createTime { get; set; }


        public string createUser { get; set; }


        public DateTime modifyTime { get; set; }


        public string modifyUser { get; set; }


        /// <summary>
        /// remark
        /// </summary>
        public string remark { get; set; }


        public long versionNo { get; set; }


        /// <summary>
        /// 扩展字段一
        /// </summary>
        public string extend1 { get; set; }


        /// <summary>
        /// 扩展字段二
        /// </summary>
        public string extend2 { get; set; }

        /// <summary>
        /// 是否优先头程抵扣 0否 1是
        /// </summary>
        public int headDeduct { get; set; }


        /// <summary>
        /// 分组名称
        /// </summary>
        public string groupName { get; set; }

        /// <summary>
        /// 进出港名称
        /// </summary>
        public string inOutTypeName
        {
            get
            {
                // Code 1 maps to InOutType.Out and 2 to InOutType.IN, which matches the 1
                // outbound, 2 inbound rule on inOutType; for example, 3 or the default 0 yields an
                // empty string.
                switch(inOutType)
                {
                    case 1:
                        return EnumDescription.GetFieldText(InOutType.Out);
                    case 2:
                        return EnumDescription.GetFieldText(InOutType.IN);
                    default:
                        return "";
                }
            }
        }
        /// <summary>
        /// 计价类型名称
        /// </summary>
        public string priceTypeName
        {
            get
            {
                // A priceType of 1 maps to CodType.COD and 2 maps to CodType.FC, while an unset
                // priceType of 0 gives an empty string.
                switch (priceType)
                {
                    case 1:
                        return EnumDescription.GetFieldText(CodType.COD);
                    case 2:
                        return EnumDescription.GetFieldText(CodType.FC);
                    default:
                        return "";
                }
            }
        }

        /// <summary>
        /// 创建人名称
        /// </summary>
        public string createUserName { get; set; }

        /// <summary>
        /// 创建机构名称
        /// </summary>
        public string createOrgName { get; set; }

        /// <summary>
        /// 是否加入头程抵扣名称
        /// </summary>
        public string isHeadDeductName
        {
            get
            {
                // Here 0 is a real case, so a new instance, whose headDeduct defaults to 0,
                // reports the CommonType.no text rather than an empty string.
                switch (headDeduct)
                {
                    case 0:
                        return EnumDescription.GetFieldText(CommonType.no);
                    case 1:
                        return EnumDescription.GetFieldText(CommonType.yes);
                    default:
                        return "";
                }
            }
        }

        /// <summary>
        /// Leaves every field at its default, so strings are null, numbers are zero and dates are
        /// DateTime.MinValue.
        /// </summary>
        public LhStlCodPriceDetail()
	    {
	    }
	}
}
