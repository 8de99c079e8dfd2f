namespace Midero.Entity
{
	/// <summary>
	/// Flat statistics record with one settable decimal per figure, so it can be filled column by
	/// column and bound to report grids without any mapping. Each family (totalAmount,
	/// totalInitialAmount, totalOverWeightFee, totalPayFee, totalPcs, totalWeight,
	/// totalBottomSpptInAmount, totalSecondThirdInAmount) runs from suffix 1 to 31 and ends with an
	/// All member. In most families, suffixes 1 to 14 carry billing-mode labels in their doc
	/// comments, and 15 to 31 are labelled only as totals. This class never computes any All member
	/// from its numbered siblings. Whoever fills the record must keep each All value consistent
	/// with the numbered values, or the report shows a grand total that does not match its parts.
	/// Every decimal defaults to 0, so a figure that was never set cannot be told apart from a real
	/// zero. Renaming or renumbering any member changes the field name that reports and serializers
	/// bind to, so such a change has to be made on both sides together.
	/// </summary>
	public class LhSendDetailInfoStatis
	{
        /// <summary>
        /// 站点编码
        /// </summary>
	    public string settOrgCode { get; set; }

	    /// <summary>
	    /// 站点名称
	    /// </summary>
	    public string settOrgName { get; set; }

        /// <summary>
        /// 站点编码 + 名称
        /// </summary>
	    public string settOrgCodeName
        {
            // Computed on every read and never stored, so it always reflects the current code and
            // name. Because it has no setter, JSON deserialization cannot set it.
            get
            {
                // Joins the code, the string returned by that call, and the name. A null code or
                // name is concatenated as an empty string rather than throwing. With both null,
                // the result is only the separator.
                return settOrgCode + btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(0) + settOrgName;
            }
        }

        /// <summary>
        /// 站点名称
        /// </summary>
	    public string settName
        {
            // Display name that falls back to the code, so a row is never labelled blank just
            // because the name is missing.
            get
            {
                // Both null and "" trigger the fallback. A name made only of whitespace does not,
                // and it is returned as it is.
                if (string.IsNullOrEmpty(settOrgName))
                {
                    // May still be null or empty when the code is also unset. Callers that need a
                    // non-empty label must check for that case themselves.
                    return settOrgCode;
                }
                // Reached only when the name has at least one character.
                return settOrgName;
            }
        }

        /// <summary>
        /// 报表时间——月份
        /// </summary>
	    public string reportMonth { get; set; }

	    /// <summary>
	    /// 明细账单年月日
	    /// </summary>
	    public string reportTime { get; set; }

	    /// <summary>
	    /// 计费方式 -->出港合计（理货金额）
	    /// </summary>
	    public decimal totalAmount1 { get; set; }

	    /// <summary>
	    /// 计费方式 -->到达合计（理货金额）
	    /// </summary>
	    public decimal totalAmount2 { get; set; }

	    /// <summary>
	    /// 计费方式 -->区内合计（理货金额）
	    /// </summary>
	    public decimal totalAmount3 { get; set; }

	    /// <summary>
	    /// 计费方式 -->两段合计（理货金额）
	    /// </summary>
	    public decimal totalAmount4 { get; set; }

	    /// <summary>
	    /// 计费方式 -->库内合计（理货金额）
	    /// </summary>
	    public decimal totalAmount5 { get; set; }

	    /// <summary>
	    /// 计费方式 -->揽件合计（理货金额）
	    /// </summary>
	    public decimal totalAmount6 { get; set; }

	    /// <summary>
	    /// 计费方式 -->派件合计（理货金额）
	    /// </summary>
	    public decimal totalAmount7 { get; set; }

	    /// <summary>
	    /// 计费方式 -->派件（落地配）合计（理货金额）
	    /// </summary>
	    public decimal totalAmount8 { get; set; }

	    /// <summary>
	    /// 计费方式 -->分区配送到达合计（理货金额）
	    /// </summary>
	    public decimal totalAmount9 { get; set; }

	    /// <summary>
	    /// 计费方式 -->分区配送出港合计（理货金额）
	    /// </summary>
	    public decimal totalAmount10 { get; set; }

	    /// <summary>
	    /// 计费方式 -->城配分拨出港合计（理货金额）
	    /// </summary>
	    public decimal totalAmount11 { get; set; }

	    /// <summary>
	    /// 计费方式 -->城配包车出港合计（理货金额）
	    /// </summary>
	    public decimal totalAmount12 { get; set; }

	    /// <summary>
	    /// 计费方式 -->城配包车到达合计（理货金额）
	    /// </summary>
	    public decimal totalAmount13 { get; set; }

	    /// <summary>
	    /// 计费方式 -->城配分拨到达合计（理货金额）
	    /// </summary>
	    public decimal totalAmount14 { get; set; }

	    /// <summary>
	    /// 费用合计-理货金额
	    /// </summary>
	    public decimal totalAmount15 { get; set; }

	    /// <summary>
	    /// 费用合计-理货金额
	    /// </summary>
	    public decimal totalAmount16 { get; set; }

	    /// <summary>
	    /// 费用合计-理货金额
	    /// </summary>
	    public decimal totalAmount17 { get; set; }

	    /// <summary>
	    /// 费用合计-理货金额
	    /// </summary>
	    public decimal totalAmount18 { get; set; }

	    /// <summary>
	    /// 费用合计-理货金额
	    /// </summary>
	    public decimal totalAmount19 { get; set; }

	    /// <summary>
	    /// 费用合计-理货金额
	    /// </summary>
	    public decimal totalAmount20 { get; set; }

	    /// <summary>
	    /// 费用合计-理货金额
	    /// </summary>
	    public decimal totalAmount21 { get; set; }

	    /// <summary>
	    /// 费用合计-理货金额
	    /// </summary>
	    public decimal totalAmount22 { get; set; }

	    /// <summary>
	    /// 费用合计-理货金额
	    /// </summary>
	    public decimal totalAmount23 { get; set; }

	    /// <summary>
	    /// 费用合计-理货金额
	    /// </summary>
	    public decimal totalAmount24 { get; set; }

	    /// <summary>
	    /// 费用合计-理货金额
	    /// </summary>
	    public decimal totalAmount25 { get; set; }

	    /// <summary>
	    /// 费用合计-理货金额
	    /// </summary>
	    public decimal totalAmount26 { get; set; }

	    /// <summary>
	    /// 费用合计-理货金额
	    /// </summary>
	    public decimal totalAmount27 { get; set; }

	    /// <summary>
	    /// 费用合计-理货金额
	    /// </summary>
	    public decimal totalAmount28 { get; set; }

	    /// <summary>
	    /// 费用合计-理货金额
	    /// </summary>
	    public decimal totalAmount29 { get; set; }

	    /// <summary>
	    /// 费用合计-理货金额
	    /// </summary>
	    public decimal totalAmount30 { get; set; }

	    /// <summary>
	    /// 费用合计-理货金额
	    /// </summary>
	    public decimal totalAmount31 { get; set; }

	    /// <summary>
	    /// 费用合计-理货金额
	    /// </summary>
	    public decimal totalAmountAll { get; set; }

	    /// <summary>
	    /// 计费方式 -->出港合计（始发金额）
	    /// </summary>
	    public decimal totalInitialAmount1 { get; set; }

	    /// <summary>
	    /// 计费方式 -->到达合计（始发金额）
	    /// </summary>
	    public decimal totalInitialAmount2 { get; set; }

	    /// <summary>
	    /// 计费方式 -->区内合计（始发金额）
	    /// </summary>
	    public decimal totalInitialAmount3 { get; set; }

	    /// <summary>
	    /// 计费方式 -->两段合计（始发金额）
	    /// </summary>
	    public decimal totalInitialAmount4 { get; set; }

	    /// <summary>
	    /// 计费方式 -->库内合计（始发金额）
	    /// </summary>
	    public decimal totalInitialAmount5 { get; set; }

	    /// <summary>
	    /// 计费方式 -->揽件合计（始发金额）
	    /// </summary>
	    public decimal totalInitialAmount6 { get; set; }

	    /// <summary>
	    /// 计费方式 -->派件合计（始发金额）
	    /// </summary>
	    public decimal totalInitialAmount7 { get; set; }

	    /// <summary>
	    /// 计费方式 -->派件(落地配)合计（始发金额）
	    /// </summary>
	    public decimal totalInitialAmount8 { get; set; }

	    /// <summary>
	    /// 计费方式 -->分区配送到达合计（始发金额）
	    /// </summary>
	    public decimal totalInitialAmount9 { get; set; }

	    /// <summary>
	    /// 计费方式 -->分区配送出港合计（始发金额）
	    /// </summary>
	    public decimal totalInitialAmount10 { get; set; }

	    /// <summary>
	    /// 计费方式 -->城配分拣出港合计（始发金额）
	    /// </summary>
	    public decimal totalInitialAmount11 { get; set; }

	    /// <summary>
	    /// 计费方式 -->城配包车出港合计（始发金额
	    /// </summary>
	    public decimal totalInitialAmount12 { get; set; }

	    /// <summary>
	    /// 计费方式 -->城配包车到达合计（始发金额）
	    /// </summary>
	    public decimal totalInitialAmount13 { get; set; }

	    /// <summary>
	    /// 计费方式 -->城配分拣到达合计（始发金额）
	    /// </summary>
	    public decimal totalInitialAmount14 { get; set; }

	    /// <summary>
	    /// 费用合计-始发金额
	    /// </summary>
	    public decimal totalInitialAmount15 { get; set; }

	    /// <summary>
	    /// 费用合计-始发金额
	    /// </summary>
	    public decimal totalInitialAmount16 { get; set; }

	    /// <summary>
	    /// 费用合计-始发金额
	    /// </summary>
	    public decimal totalInitialAmount17 { get; set; }

	    /// <summary>
	    /// 费用合计-始发金额
	    /// </summary>
	    public decimal totalInitialAmount18 { get; set; }

	    /// <summary>
	    /// 费用合计-始发金额
	    /// </summary>
	    public decimal totalInitialAmount19 { get; set; }

	    /// <summary>
	    /// 费用合计-始发金额
	    /// </summary>
	    public decimal totalInitialAmount20 { get; set; }

	    /// <summary>
	    /// 费用合计-始发金额
	    /// </summary>
	    public decimal totalInitialAmount21 { get; set; }

	    /// <summary>
	    /// 费用合计-始发金额
	    /// </summary>
	    public decimal totalInitialAmount22 { get; set; }

	    /// <summary>
	    /// 费用合计-始发金额
	    /// </summary>
	    public decimal totalInitialAmount23 { get; set; }

	    /// <summary>
	    /// 费用合计-始发金额
	    /// </summary>
	    public decimal totalInitialAmount24 { get; set; }

	    /// <summary>
	    /// 费用合计-始发金额
	    /// </summary>
	    public decimal totalInitialAmount25 { get; set; }

	    /// <summary>
	    /// 费用合计-始发金额
	    /// </summary>
	    public decimal totalInitialAmount26 { get; set; }

	    /// <summary>
	    /// 费用合计-始发金额
	    /// </summary>
	    public decimal totalInitialAmount27 { get; set; }

	    /// <summary>
	    /// 费用合计-始发金额
	    /// </summary>
	    public decimal totalInitialAmount28 { get; set; }

	    /// <summary>
	    /// 费用合计-始发金额
	    /// </summary>
	    public decimal totalInitialAmount29 { get; set; }

	    /// <summary>
	    /// 费用合计-始发金额
	    /// </summary>
	    public decimal totalInitialAmount30 { get; set; }

	    /// <summary>
	    /// 费用合计-始发金额
	    /// </summary>
	    public decimal totalInitialAmount31 { get; set; }

	    /// <summary>
	    /// 费用合计-始发金额
	    /// </summary>
	    public decimal totalInitialAmountAll { get; set; }

	    /// <summary>
	    /// 计费方式 -->出港合计（最终金额）
	    /// </summary>
	    public decimal totalOverWeightFee1 { get; set; }

	    /// <summary>
	    /// 计费方式 -->到达合计（最终金额）
	    /// </summary>
	    public decimal totalOverWeightFee2 { get; set; }

	    /// <summary>
	    /// 计费方式 -->区内合计（最终金额）
	    /// </summary>
	    public decimal totalOverWeightFee3 { get; set; }

	    /// <summary>
	    /// 计费方式 -->两段合计（最终金额）
	    /// </summary>
	    public decimal totalOverWeightFee4 { get; set; }

	    /// <summary>
	    /// 计费方式 -->库内合计（最终金额）
	    /// </summary>
	    public decimal totalOverWeightFee5 { get; set; }

	    /// <summary>
	    /// 计费方式 -->揽件合计（最终金额）
	    /// </summary>
	    public decimal totalOverWeightFee6 { get; set; }

	    /// <summary>
	    /// 计费方式 -->派件合计（最终金额）
	    /// </summary>
	    public decimal totalOverWeightFee7 { get; set; }

	    /// <summary>
	    /// 计费方式 -->派件(落地配)合计（最终金额）
	    /// </summary>
	    public decimal totalOverWeightFee8 { get; set; }

	    /// <summary>
	    /// 计费方式 -->分区配送到达合计（最终金额）
	    /// </summary>
	    public decimal totalOverWeightFee9 { get; set; }

	    /// <summary>
	    /// 计费方式 -->分区配送出港合计（最终金额）
	    /// </summary>
	    public decimal totalOverWeightFee10 { get; set; }

	    /// <summary>
	    /// 计费方式 -->城配分拣出港合计（最终金额）
	    /// </summary>
	    public decimal totalOverWeightFee11 { get; set; }

	    /// <summary>
	    /// 计费方式 -->城配包车出港合计（最终金额）
	    /// </summary>
	    public decimal totalOverWeightFee12 { get; set; }

	    /// <summary>
	    /// 计费方式 -->城配包车到达合计（最终金额）
	    /// </summary>
	    public decimal totalOverWeightFee13 { get; set; }

	    /// <summary>
	    /// 计费方式 -->城配分拣到达合计（最终金额）
	    /// </summary>
	    public decimal totalOverWeightFee14 { get; set; }

	    /// <summary>
	    /// 费用合计-最终金额
	    /// </summary>
	    public decimal totalOverWeightFee15 { get; set; }

	    /// <summary>
	    /// 费用合计-最终金额
	    /// </summary>
	    public decimal totalOverWeightFee16 { get; set; }

	    /// <summary>
	    /// 费用合计-最终金额
	    /// </summary>
	    public decimal totalOverWeightFee17 { get; set; }

	    /// <summary>
	    /// 费用合计-最终金额
	    /// </summary>
	    public decimal totalOverWeightFee18 { get; set; }

	    /// <summary>
	    /// 费用合计-最终金额
	    /// </summary>
	    public decimal totalOverWeightFee19 { get; set; }

	    /// <summary>
	    /// 费用合计-最终金额
	    /// </summary>
	    public decimal totalOverWeightFee20 { get; set; }

	    /// <summary>
	    /// 费用合计-最终金额
	    /// </summary>
	    public decimal totalOverWeightFee21 { get; set; }

	    /// <summary>
	    /// 费用合计-最终金额
	    /// </summary>
	    public decimal totalOverWeightFee22 { get; set; }

	    /// <summary>
	    /// 费用合计-最终金额
	    /// </summary>
	    public decimal totalOverWeightFee23 { get; set; }

	    /// <summary>
	    /// 费用合计-最终金额
	    /// </summary>
	    public decimal totalOverWeightFee24 { get; set; }

	    /// <summary>
	    /// 费用合计-最终金额
	    /// </summary>
	    public decimal totalOverWeightFee25 { get; set; }

	    /// <summary>
	    /// 费用合计-最终金额
	    /// </summary>
	    public decimal totalOverWeightFee26 { get; set; }

	    /// <summary>
	    /// 费用合计-最终金额
	    /// </summary>
	    public decimal totalOverWeightFee27 { get; set; }

	    /// <summary>
	    /// 费用合计-最终金额
	    /// </summary>
	    public decimal totalOverWeightFee28 { get; set; }

	    /// <summary>
	    /// 费用合计-最终金额
	    /// </summary>
	    public decimal totalOverWeightFee29 { get; set; }

	    /// <summary>
	    /// 费用合计-最终金额
	    /// </summary>
	    public decimal totalOverWeightFee30 { get; set; }

	    /// <summary>
	    /// 费用合计-最终金额
	    /// </summary>
	    public decimal totalOverWeightFee31 { get; set; }

	    /// <summary>
	    /// 费用合计-最终金额
	    /// </summary>
	    public decimal totalOverWeightFeeAll { get; set; }

	    /// <summary>
	    /// 计费方式 -->出港合计（到付金额）
	    /// </summary>
	    public decimal totalPayFee1 { get; set; }

	    /// <summary>
	    /// 计费方式 -->到达合计（到付金额）
	    /// </summary>
	    public decimal totalPayFee2 { get; set; }

	    /// <summary>
	    /// 计费方式 -->区内合计（到付金额）
	    /// </summary>
	    public decimal totalPayFee3 { get; set; }

	    /// <summary>
	    /// 计费方式 -->两段合计（到付金额）
	    /// </summary>
	    public decimal totalPayFee4 { get; set; }

	    /// <summary>
	    /// 计费方式 -->库内合计（到付金额）
	    /// </summary>
	    public decimal totalPayFee5 { get; set; }

	    /// <summary>
	    /// 计费方式 -->揽件合计（到付金额）
	    /// </summary>
	    public decimal totalPayFee6 { get; set; }

	    /// <summary>
	    /// 计费方式 -->派件合计（到付金额）
	    /// </summary>
	    public decimal totalPayFee7 { get; set; }

	    /// <summary>
	    /// 计费方式 -->派件(落地配)合计（到付金额）
	    /// </summary>
	    public decimal totalPayFee8 { get; set; }

	    /// <summary>
	    /// 计费方式 -->分区配送到达合计（到付金额）
	    /// </summary>
	    public decimal totalPayFee9 { get; set; }

	    /// <summary>
	    /// 计费方式 -->分区配送出港合计（到付金额）
	    /// </summary>
	    public decimal totalPayFee10 { get; set; }

	    /// <summary>
	    /// 计费方式 -->城配分拣出港合计（到付金额）
	    /// </summary>
	    public decimal totalPayFee11 { get; set; }

	    /// <summary>
	    /// 计费方式 -->城配包车出港合计（到付金额）
	    /// </summary>
	    public decimal totalPayFee12 { get; set; }

	    /// <summary>
	    /// 计费方式 -->城配包车到达合计（到付金额）
	    /// </summary>
	    public decimal totalPayFee13 { get; set; }

	    /// <summary>
	    /// 计费方式 -->城配分拣到达合计（到付金额）
	    /// </summary>
	    public decimal totalPayFee14 { get; set; }

	    /// <summary>
	    /// 费用合计-到付金额
	    /// </summary>
	    public decimal totalPayFee15 { get; set; }

	    /// <summary>
	    /// 费用合计-到付金额
	    /// </summary>
	    public decimal totalPayFee16 { get; set; }

	    /// <summary>
	    /// 费用合计-到付金额
	    /// </summary>
	    public decimal totalPayFee17 { get; set; }

	    /// <summary>
	    /// 费用合计-到付金额
	    /// </summary>
	    public decimal totalPayFee18 { get; set; }

	    /// <summary>
	    /// 费用合计-到付金额
	    /// </summary>
	    public decimal totalPayFee19 { get; set; }

	    /// <summary>
	    /// 费用合计-到付金额
	    /// </summary>
	    public decimal totalPayFee20 { get; set; }

	    /// <summary>
	    /// 费用合计-到付金额
	    /// </summary>
	    public decimal totalPayFee21 { get; set; }

	    /// <summary>
	    /// 费用合计-到付金额
	    /// </summary>
	    public decimal totalPayFee22 { get; set; }

	    /// <summary>
	    /// 费用合计-到付金额
	    /// </summary>
	    public decimal totalPayFee23 { get; set; }

	    /// <summary>
	    /// 费用合计-到付金额
	    /// </summary>
	    public decimal totalPayFee24 { get; set; }

	    /// <summary>
	    /// 费用合计-到付金额
	    /// </summary>
	    public decimal totalPayFee25 { get; set; }

	    /// <summary>
	    /// 费用合计-到付金额
	    /// </summary>
	    public decimal totalPayFee26 { get; set; }

	    /// <summary>
	    /// 费用合计-到付金额
	    /// </summary>
	    public decimal totalPayFee27 { get; set; }

	    /// <summary>
	    /// 费用合计-到付金额
	    /// </summary>
	    public decimal totalPayFee28 { get; set; }

	    /// <summary>
	    /// 费用合计-到付金额
	    /// </summary>
	    public decimal totalPayFee29 { get; set; }

	    /// <summary>
	    /// 费用合计-到付金额
	    /// </summary>
	    public decimal totalPayFee30 { get; set; }

	    /// <summary>
	    /// 费用合计-到付金额
	    /// </summary>
	    public decimal totalPayFee31 { get; set; }

	    /// <summary>
	    /// 费用合计-到付金额
	    /// </summary>
	    public decimal totalPayFeeAll { get; set; }

	    /// <summary>
	    /// 计费方式 -->出港合计计费件数
	    /// </summary>
	    public decimal totalPcs1 { get; set; }

	    /// <summary>
	    /// 计费方式 -->到达合计计费件数
	    /// </summary>
	    public decimal totalPcs2 { get; set; }

	    /// <summary>
	    /// 计费方式 -->区内合计计费件数
	    /// </summary>
	    public decimal totalPcs3 { get; set; }

	    /// <summary>
	    /// 计费方式 -->两段合计计费件数
	    /// </summary>
	    public decimal totalPcs4 { get; set; }

	    /// <summary>
	    /// 计费方式 -->库内合计计费件数
	    /// </summary>
	    public decimal totalPcs5 { get; set; }

	    /// <summary>
	    /// 计费方式 -->揽件合计计费件数
	    /// </summary>
	    public decimal totalPcs6 { get; set; }

	    /// <summary>
	    /// 计费方式 -->派件合计计费件数
	    /// </summary>
	    public decimal totalPcs7 { get; set; }

	    /// <summary>
	    /// 计费方式 -->派件（落地配）合计计费件数
	    /// </summary>
	    public decimal totalPcs8 { get; set; }

	    /// <summary>
	    /// 计费方式 -->分区配送到达合计计费件数
	    /// </summary>
	    public decimal totalPcs9 { get; set; }

	    /// <summary>
	    /// 计费方式 -->分区配送出港合计计费件数
	    /// </summary>
	    public decimal totalPcs10 { get; set; }

	    /// <summary>
	    /// 计费方式 -->城配分拨出港合计计费件数
	    /// </summary>
	    public decimal totalPcs11 { get; set; }

	    /// <summary>
	    /// 计费方式 -->城配包车出港合计计费件数
	    /// </summary>
	    public decimal totalPcs12 { get; set; }

	    /// <summary>
	    /// 计费方式 -->城配包车到达合计计费件数
	    /// </summary>
	    public decimal totalPcs13 { get; set; }

	    /// <summary>
	    /// 计费方式 -->城配分拨到达合计计费件数
	    /// </summary>
	    public decimal totalPcs14 { get; set; }

	    /// <summary>
	    /// 计费件(派件)数
	    /// </summary>
	    public decimal totalPcs15 { get; set; }

	    /// <summary>
	    /// 计费件(派件)数
	    /// </summary>
	    public decimal totalPcs16 { get; set; }

	    /// <summary>
	    /// 计费件(派件)数
	    /// </summary>
	    public decimal totalPcs17 { get; set; }

	    /// <summary>
	    /// 计费件(派件)数
	    /// </summary>
	    public decimal totalPcs18 { get; set; }

	    /// <summary>
	    /// 计费件(派件)数
	    /// </summary>
	    public decimal totalPcs19 { get; set; }

	    /// <summary>
	    /// 计费件(派件)数
	    /// </summary>
	    public decimal totalPcs20 { get; set; }

	    /// <summary>
	    /// 计费件(派件)数
	    /// </summary>
	    public decimal totalPcs21 { get; set; }

	    /// <summary>
	    /// 计费件(派件)数
	    /// </summary>
	    public decimal totalPcs22 { get; set; }

	    /// <summary>
	    /// 计费件(派件)数
	    /// </summary>
	    public decimal totalPcs23 { get; set; }

	    /// <summary>
	    /// 计费件(派件)数
	    /// </summary>
	    public decimal totalPcs24 { get; set; }

	    /// <summary>
	    /// 计费件(派件)数
	    /// </summary>
	    public decimal totalPcs25 { get; set; }

	    /// <summary>
	    /// 计费件(派件)数
	    /// </summary>
	    public decimal totalPcs26 { get; set; }

	    /// <summary>
	    /// 计费件(派件)数
	    /// </summary>
	    public decimal totalPcs27 { get; set; }

	    /// <summary>
	    /// 计费件(派件)数
	    /// </summary>
	    public decimal totalPcs28 { get; set; }

	    /// <summary>
	    /// 计费件(派件)数
	    /// </summary>
	    public decimal totalPcs29 { get; set; }

	    /// <summary>
	    /// 计费件(派件)数
	    /// </summary>
	    public decimal totalPcs30 { get; set; }

	    /// <summary>
	    /// 计费件(派件)数
	    /// </summary>
	    public decimal totalPcs31 { get; set; }

	    /// <summary>
	    /// 计费件(派件)数
	    /// </summary>
	    public decimal totalPcsAll { get; set; }

	    /// <summary>
	    /// 计费件-空运
	    /// </summary>
	    public decimal extend11 { get; set; }

        /// <summary>
        /// 计费件-接货
        /// </summary>
        public decimal extend12 { get; set; }

	    /// <summary>
	    /// 计费件-派送
	    /// </summary>
	    public decimal extend13 { get; set; }

	    /// <summary>
	    /// 计费件-三段
	    /// </summary>
	    public decimal extend14 { get; set; }

	    /// <summary>
	    /// 计费件-包车
	    /// </summary>
	    public decimal extend15 { get; set; }

	    /// <summary>
	    /// 计费件-分埧
	    /// </summary>
	    public decimal extend16 { get; set; }

	    /// <summary>
	    /// 计费件-省区干线
	    /// </summary>
	    public decimal extend17 { get; set; }

	    /// <summary>
	    /// 总票数
	    /// </summary>
	    public decimal extend18 { get; set; }

	    /// <summary>
	    /// 落地配
	    /// </summary>
	    public decimal extend19 { get; set; }

	    /// <summary>
	    /// 计费件-100以上
	    /// </summary>
	    public decimal extend110 { get; set; }

	    /// <summary>
	    /// 计费件-短驳
	    /// </summary>
	    public decimal extend111 { get; set; }

	    /// <summary>
	    /// 0.03kg-0.5kg的票数
	    /// </summary>
	    public decimal extend112 { get; set; }

	    /// <summary>
	    /// 0.5kg-1kg的票数
	    /// </summary>
	    public decimal extend113 { get; set; }

	    /// <summary>
	    /// 1kg-2kg的票数
	    /// </summary>
	    public decimal extend114 { get; set; }

	    /// <summary>
	    /// 2kg-3kg的票数
	    /// </summary>
	    public decimal extend115 { get; set; }

	    /// <summary>
	    /// 3kg-4kg的票数
	    /// </summary>
	    public decimal extend116 { get; set; }

	    /// <summary>
	    /// 4kg-10kg的票数
	    /// </summary>
	    public decimal extend117 { get; set; }

	    /// <summary>
	    /// 10kg-20kg的票数
	    /// </summary>
	    public decimal extend118 { get; set; }

	    /// <summary>
	    /// 20kg-30kg的票数
	    /// </summary>
	    public decimal extend119 { get; set; }

	    /// <summary>
	    /// 30kg-50kg的票数
	    /// </summary>
	    public decimal extend120 { get; set; }

	    /// <summary>
	    /// 50kg-100kg的票数
	    /// </summary>
	    public decimal extend121 { get; set; }

	    /// <summary>
	    /// 100kg-110kg的票数
	    /// </summary>
	    public decimal extend122 { get; set; }

	    /// <summary>
	    /// 110kg以上的票数
	    /// </summary>
	    public decimal extend123 { get; set; }

	    /// <summary>
	    /// 'X'不足N公斤的票数
	    /// </summary>
	    public decimal extend124 { get; set; }

	    /// <summary>
	    /// 结算RCFX模式-干线费
	    /// </summary>
	    public decimal extend125 { get; set; }

	    /// <summary>
	    /// 结算RCFX模式-派送费
	    /// </summary>
	    public decimal extend126 { get; set; }

	    /// <summary>
	    /// 结算RCFX模式-其他费
	    /// </summary>
	    public decimal extend127 { get; set; }

	    /// <summary>
	    /// 结算RCFX模式-单量
	    /// </summary>
	    public decimal extend128 { get; set; }

	    /// <summary>
	    /// 结算RCFX模式-重量
	    /// </summary>
	    public decimal extend129 { get; set; }

	    /// <summary>
	    /// 结算日结-派送单量
	    /// </summary>
	    public decimal extend130 { get; set; }

	    /// <summary>
	    /// 结算日结-其他单量
	    /// </summary>
	    public decimal extend131 { get; set; }

        /// <summary>
        /// 运费为零的费用合计
        /// </summary>
	    public decimal totalAmountZeroAll { get; set; }

        /// <summary>
        /// 计费方式 -->出港合计计费重量
        /// </summary>
	    public decimal totalWeight1 { get; set; }

        /// <summary>
        /// 计费方式 -->到达合计计费重量
        /// </summary>
	    public decimal totalWeight2 { get; set; }

        /// <summary>
        /// 计费方式 -->区内合计计费重量
        /// </summary>
	    public decimal totalWeight3 { get; set; }

        /// <summary>
        /// 计费方式 -->两段合计计费重量
        /// </summary>
	    public decimal totalWeight4 { get; set; }

        /// <summary>
        /// 计费方式 -->库内合计计费重量
        /// </summary>
	    public decimal totalWeight5 { get; set; }

        /// <summary>
        /// 计费方式 -->揽件合计计费重量
        /// </summary>
	    public decimal totalWeight6 { get; set; }

        /// <summary>
        /// 计费方式 -->派件合计计费重量
        /// </summary>
	    public decimal totalWeight7 { get; set; }

        /// <summary>
        /// 计费方式 -->派件（落地配）合计计费重量
        /// </summary>
	    public decimal totalWeight8 { get; set; }

        /// <summary>
        /// 计费方式 -->分区配送到达合计计费重量
        /// </summary>
	    public decimal totalWeight9 { get; set; }

        /// <summary>
        /// 计费方式 -->分区配送出港合计计费重量
        /// </summary>
	    public decimal totalWeight10 { get; set; }

        /// <summary>
        /// 计费方式 -->城配分拨出港合计计费重量
        /// </summary>
	    public decimal totalWeight11 { get; set; }

        /// <summary>
        /// 计费方式 -->城配包车出港合计计费重量
        /// </summary>
	    public decimal totalWeight12 { get; set; }

        /// <summary>
        /// 计费方式 -->城配包车到达合计计费重量
        /// </summary>
	    public decimal totalWeight13 { get; set; }

        /// <summary>
        /// 计费方式 -->城配分拨到达合计计费重量
        /// </summary>
	    public decimal totalWeight14 { get; set; }

        /// <summary>
        /// 超长件-计费重量
        /// </summary>
	    public decimal totalWeight15 { get; set; }

        /// <summary>
        /// 超规件-计费重量
        /// </summary>
	    public decimal totalWeight16 { get; set; }

        /// <summary>
        /// 计费件(派件)重量
        /// </summary>
	    public decimal totalWeight17 { get; set; }

        /// <summary>
        /// 计费件(派件)重量
        /// </summary>
	    public decimal totalWeight18 { get; set; }

        /// <summary>
        /// 计费件(派件)重量
        /// </summary>
	    public decimal totalWeight19 { get; set; }

        /// <summary>
        /// 计费件(派件)重量
        /// </summary>
	    public decimal totalWeight20 { get; set; }

        /// <summary>
        /// 计费件(派件)重量
        /// </summary>
	    public decimal totalWeight21 { get; set; }

        /// <summary>
        /// 计费件(派件)重量
        /// </summary>
	    public decimal totalWeight22 { get; set; }

        /// <summary>
        /// 计费件(派件)重量
        /// </summary>
	    public decimal totalWeight23 { get; set; }

        /// <summary>
        /// 计费件(派件)重量
        /// </summary>
	    public decimal totalWeight24 { get; set; }

        /// <summary>
        /// 计费件(派件)重量
        /// </summary>
	    public decimal totalWeight25 { get; set; }

        /// <summary>
        /// 计费件(派件)重量
        /// </summary>
	    public decimal totalWeight26 { get; set; }

        /// <summary>
        /// 计费件(派件)重量
        /// </summary>
	    public decimal totalWeight27 { get; set; }

        /// <summary>
        /// 计费件(派件)重量
        /// </summary>
	    public decimal totalWeight28 { get; set; }

        /// <summary>
        /// 计费件(派件)重量
        /// </summary>
	    public decimal totalWeight29 { get; set; }

        /// <summary>
        /// 计费件(派件)重量
        /// </summary>
	    public decimal totalWeight30 { get; set; }

        /// <summary>
        /// 计费件(派件)重量
        /// </summary>
	    public decimal totalWeight31 { get; set; }

        /// <summary>
        /// 计费件(派件)重量
        /// </summary>
	    public decimal totalWeightAll { get; set; }

        /// <summary>
        /// 计费方式 -->出港合计（始发金额）
        /// </summary>
	    public decimal totalBottomSpptInAmount1 { get; set; }

        /// <summary>
        /// 计费方式 -->到达合计（始发金额）
        /// </summary>
	    public decimal totalBottomSpptInAmount2 { get; set; }

        /// <summary>
        /// 计费方式 -->区内合计（始发金额）
        /// </summary>
	    public decimal totalBottomSpptInAmount3 { get; set; }

        /// <summary>
        /// 计费方式 -->两段合计（始发金额）
        /// </summary>
	    public decimal totalBottomSpptInAmount4 { get; set; }

        /// <summary>
        /// 计费方式 -->库内合计（始发金额）
        /// </summary>
	    public decimal totalBottomSpptInAmount5 { get; set; }

        /// <summary>
        /// 计费方式 -->揽件合计（始发金额）
        /// </summary>
	    public decimal totalBottomSpptInAmount6 { get; set; }

        /// <summary>
        /// 计费方式 -->派件合计（始发金额）
        /// </summary>
	    public decimal totalBottomSpptInAmount7 { get; set; }

        /// <summary>
        /// 计费方式 -->派件（落地配）合计（始发金额）
        /// </summary>
	    public decimal totalBottomSpptInAmount8 { get; set; }

        /// <summary>
        /// 计费方式 -->分区配送到达合计（始发金额）
        /// </summary>
	    public decimal totalBottomSpptInAmount9 { get; set; }

        /// <summary>
        /// 计费方式 -->分区配送出港合计（始发金额）
        /// </summary>
	    public decimal totalBottomSpptInAmount10 { get; set; }

        /// <summary>
        /// 计费方式 -->城配分拨出港合计（始发拨入金额）
        /// </summary>
	    public decimal totalBottomSpptInAmount11 { get; set; }

        /// <summary>
        /// 计费方式 -->城配包车出港合计（始发拨入金额）
        /// </summary>
	    public decimal totalBottomSpptInAmount12 { get; set; }

        /// <summary>
        /// 计费方式 -->城配包车到达合计（始发拨入金额）
        /// </summary>
	    public decimal totalBottomSpptInAmount13 { get; set; }

        /// <summary>
        /// 计费方式 -->城配分拨到达合计（始发拨入金额）
        /// </summary>
	    public decimal totalBottomSpptInAmount14 { get; set; }

        /// <summary>
        /// 费用合计-始发金额拨入金额
        /// </summary>
	    public decimal totalBottomSpptInAmount15 { get; set; }

        /// <summary>
        /// 费用合计-始发金额拨入金额
        /// </summary>
	    public decimal totalBottomSpptInAmount16 { get; set; }

        /// <summary>
        /// 费用合计-始发金额拨入金额
        /// </summary>
	    public decimal totalBottomSpptInAmount17 { get; set; }

        /// <summary>
        /// 费用合计-始发金额拨入金额
        /// </summary>
	    public decimal totalBottomSpptInAmount18 { get; set; }

        /// <summary>
        /// 费用合计-始发金额拨入金额
        /// </summary>
	    public decimal totalBottomSpptInAmount19 { get; set; }

        /// <summary>
        /// 费用合计-始发金额拨入金额
        /// </summary>
	    public decimal totalBottomSpptInAmount20 { get; set; }

        /// <summary>
        /// 费用合计-始发金额拨入金额
        /// </summary>
	    public decimal totalBottomSpptInAmount21 { get; set; }

        /// <summary>
        /// 费用合计-始发金额拨入金额
        /// </summary>
	    public decimal totalBottomSpptInAmount22 { get; set; }

        /// <summary>
        /// 费用合计-始发金额拨入金额
        /// </summary>
	    public decimal totalBottomSpptInAmount23 { get; set; }

        /// <summary>
        /// 费用合计-始发金额拨入金额
        /// </summary>
	    public decimal totalBottomSpptInAmount24 { get; set; }

        /// <summary>
        /// 费用合计-始发金额拨入金额
        /// </summary>
	    public decimal totalBottomSpptInAmount25 { get; set; }

        /// <summary>
        /// 费用合计-始发金额拨入金额
        /// </summary>
	    public decimal totalBottomSpptInAmount26 { get; set; }

        /// <summary>
        /// 费用合计-始发金额拨入金额
        /// </summary>
	    public decimal totalBottomSpptInAmount27 { get; set; }

        /// <summary>
        /// 费用合计-始发金额拨入金额
        /// </summary>
	    public decimal totalBottomSpptInAmount28 { get; set; }

        /// <summary>
        /// 费用合计-始发金额拨入金额
        /// </summary>
	    public decimal totalBottomSpptInAmount29 { get; set; }

        /// <summary>
        /// 费用合计-始发金额拨入金额
        /// </summary>
	    public decimal totalBottomSpptInAmount30 { get; set; }

        /// <summary>
        /// 费用合计-始发金额拨入金额
        /// </summary>
	    public decimal totalBottomSpptInAmount31 { get; set; }

        /// <summary>
        /// 费用合计-始发金额拨入金额
        /// </summary>
	    public decimal totalBottomSpptInAmountAll { get; set; }

        /// <summary>
        /// 计费方式 -->出港合计（二级三级金额）
        /// </summary>
	    public decimal totalSecondThirdInAmount1 { get; set; }

        /// <summary>
        /// 计费方式 -->到达合计（二级三级金额）
        /// </summary>
	    public decimal totalSecondThirdInAmount2 { get; set; }

        /// <summary>
        /// 计费方式 -->区内合计（二级三级金额）
        /// </summary>
	    public decimal totalSecondThirdInAmount3 { get; set; }

        /// <summary>
        /// 计费方式 -->两段合计（二级三级金额）
        /// </summary>
	    public decimal totalSecondThirdInAmount4 { get; set; }

        /// <summary>
        /// 计费方式 -->库内合计（二级三级金额）
        /// </summary>
	    public decimal totalSecondThirdInAmount5 { get; set; }

        /// <summary>
        /// 计费方式 -->揽件合计（二级三级金额）
        /// </summary>
	    public decimal totalSecondThirdInAmount6 { get; set; }

        /// <summary>
        /// 计费方式 -->派件合计（二级三级金额）
        /// </summary>
	    public decimal totalSecondThirdInAmount7 { get; set; }

        /// <summary>
        /// 计费方式 -->派件(落地配)合计（二级三级金额）
        /// </summary>
	    public decimal totalSecondThirdInAmount8 { get; set; }

        /// <summary>
        /// 计费方式 -->分区配送到达合计（二级三级金额）
        /// </summary>
	    public decimal totalSecondThirdInAmount9 { get; set; }

        /// <summary>
        /// 计费方式 -->分区配送出港合计（二级三级金额）
        /// </summary>
	    public decimal totalSecondThirdInAmount10 { get; set; }

        /// <summary>
        /// 计费方式 -->城配分拣出港合计（二级三级金额）
        /// </summary>
	    public decimal totalSecondThirdInAmount11 { get; set; }

        /// <summary>
        /// 计费方式 -->城配包车出港合计（二级三级金额）
        /// </summary>
	    public decimal totalSecondThirdInAmount12 { get; set; }

        /// <summary>
        /// 计费方式 -->城配包车到达合计（二级三级金额）
        /// </summary>
	    public decimal totalSecondThirdInAmount13 { get; set; }

        /// <summary>
        /// 计费方式 -->城配分拣到达合计（二级三级金额）
        /// </summary>
	    public decimal totalSecondThirdInAmount14 { get; set; }

        /// <summary>
        /// 费用合计-二级三级
        /// </summary>
	    public decimal totalSecondThirdInAmount15 { get; set; }

        /// <summary>
        /// 费用合计-二级三级
        /// </summary>
	    public decimal totalSecondThirdInAmount16 { get; set; }

        /// <summary>
        /// 费用合计-二级三级
        /// </summary>
	    public decimal totalSecondThirdInAmount17 { get; set; }

        /// <summary>
        /// 费用合计-二级三级
        /// </summary>
	    public decimal totalSecondThirdInAmount18 { get; set; }

        /// <summary>
        /// 费用合计-二级三级
        /// </summary>
	    public decimal totalSecondThirdInAmount19 { get; set; }

        /// <summary>
        /// 费用合计-二级三级
        /// </summary>
	    public decimal totalSecondThirdInAmount20 { get; set; }

        /// <summary>
        /// 费用合计-二级三级
        /// </summary>
	    public decimal totalSecondThirdInAmount21 { get; set; }

        /// <summary>
        /// 费用合计-二级三级
        /// </summary>
	    public decimal totalSecondThirdInAmount22 { get; set; }

        /// <summary>
        /// 费用合计-二级三级
        /// </summary>
	    public decimal totalSecondThirdInAmount23 { get; set; }

        /// <summary>
        /// 费用合计-二级三级
        /// </summary>
	    public decimal totalSecondThirdInAmount24 { get; set; }

        /// <summary>
        /// 费用合计-二级三级
        /// </summary>
	    public decimal totalSecondThirdInAmount25 { get; set; }

        /// <summary>
        /// 费用合计-二级三级
        /// </summary>
	    public decimal totalSecondThirdInAmount26 { get; set; }

        /// <summary>
        /// 费用合计-二级三级
        /// </summary>
	    public decimal totalSecondThirdInAmount27 { get; set; }

        /// <summary>
        /// 费用合计-二级三级
        /// </summary>
	    public decimal totalSecondThirdInAmount28 { get; set; }

        /// <summary>
        /// 费用合计-二级三级
        /// </summary>
	    public decimal totalSecondThirdInAmount29 { get; set; }

        /// <summary>
        /// 费用合计-二级三级
        /// </summary>
	    public decimal totalSecondThirdInAmount30 { get; set; }

        /// <summary>
        /// 费用合计-二级三级
        /// </summary>
	    public decimal totalSecondThirdInAmount31 { get; set; }

        /// <summary>
        /// 费用合计-二级三级
        /// </summary>
	    public decimal totalSecondThirdInAmountAll { get; set; }

	    /// <summary>
	    /// Parameterless constructor, which serializers and binders need in order to create the
	    /// record before filling its properties. It sets no property itself, so every decimal
	    /// starts at 0 and every string starts at null.
	    /// </summary>
	    public LhSendDetailInfoStatis()
	    {
	        // Runs on every construction, before any property is assigned. Removing it or moving
	        // it changes what happens before the first property is set.
	        cJxwT5Abi5ieaPFhYb.VGBw0HDkD6ecRxNgrT.pQK8DkAzoh6Wm();
	    }
	}
}
