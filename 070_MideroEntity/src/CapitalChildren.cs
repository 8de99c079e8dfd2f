namespace Midero.Entity
{
	/// <summary>
	/// 投资性（境内）活动___流水明细-子项(CapitalChildren)实体类
	/// </summary>
    public class CapitalChildren
    {
		#region 属性

        /// <summary>
        /// 科目代码
        /// </summary>
        public string accountType { get; set; }

        /// <summary>
        /// 科目名称
        /// </summary>
        public string accountTypeName { get; set; }

        /// <summary>
        /// 小企业会计准则级次科目名称
        /// </summary>
        public string firstSubjectName { get; set; }

        /// <summary>
        /// 收款银行账户金额
        /// </summary>
        public string incomeAmountSum { get; set; }

        /// <summary>
        /// 付款银行账户金额
        /// </summary>
        public string payAmountSum { get; set; }

        /// <summary>
        /// 期末余额金额
        /// </summary>
        public string endBalanceAmount { get; set; }

        /// <summary>
        /// 上期期末余额
        /// </summary>
        public string startBalanceAmount { get; set; }

        /// <summary>
        /// 收款银行账户金额1
        /// </summary>
        public string incomeAmountSum1 { get; set; }

        /// <summary>
        /// 付款银行账户金额1
        /// </summary>
        public string payAmountSum1 { get; set; }

        /// <summary>
        /// 期末余额金额1
        /// </summary>
        public string endBalanceAmount1 { get; set; }

        /// <summary>
        /// 上期期末余额1
        /// </summary>
        public string startBalanceAmount1 { get; set; }

        /// <summary>
        /// 收款银行账户金额2
        /// </summary>
        public string incomeAmountSum2 { get; set; }

        /// <summary>
        /// 付款银行账户金额2
        /// </summary>
        public string payAmountSum2 { get; set; }

        /// <summary>
        /// 期末余额金额2
        /// </summary>
        public string endBalanceAmount2 { get; set; }

        /// <summary>
        /// 上期期末余额2
        /// </summary>
        public string startBalanceAmount2 { get; set; }

        /// <summary>
        /// 收款银行账户金额3
        /// </summary>
        public string incomeAmountSum3 { get; set; }

        /// <summary>
        /// 付款银行账户金额3
        /// </summary>
        public string payAmountSum3 { get; set; }

        /// <summary>
        /// 期末余额金额3
        /// </summary>
        public string endBalanceAmount3 { get; set; }

        /// <summary>
        /// 上期期末余额3
        /// </summary>
        public string startBalanceAmount3 { get; set; }

        /// <summary>
        /// 收款银行账户金额4
        /// </summary>
        public string incomeAmountSum4 { get; set; }

        /// <summary>
        /// 付款银行账户金额4
        /// </summary>
        public string payAmountSum4 { get; set; }

        /// <summary>
        /// 期末余额金额4
        /// </summary>
        public string endBalanceAmount4 { get; set; }

        /// <summary>
        /// 上期期末余额4
        /// </summary>
        public string startBalanceAmount4 { get; set; }

        /// <summary>
        /// 收款银行账户金额5
        /// </summary>
        public string incomeAmountSum5 { get; set; }

        /// <summary>
        /// 付款银行账户金额5
        /// </summary>
        public string payAmountSum5 { get; set; }

        /// <summary>
        /// 期末余额金额5
        /// </summary>
        public string endBalanceAmount5 { get; set; }

        /// <summary>
        /// 上期期末余额5
        /// </summary>
        public string startBalanceAmount5 { get; set; }

        /// <summary>
        /// 收款银行账户金额6
        /// </summary>
        public string incomeAmountSum6 { get; set; }

        /// <summary>
        /// 付款银行账户金额6
        /// </summary>
        public string payAmountSum6 { get; set; }

        /// <summary>
        /// 期末余额金额6
        /// </summary>
        public string endBalanceAmount6 { get; set; }

        /// <summary>
        /// 上期期末余额6
        /// </summary>
        public string startBalanceAmount6 { get; set; }

        /// <summary>
        /// 收款银行账户金额7
        /// </summary>
        public string incomeAmountSum7 { get; set; }

        /// <summary>
        /// 付款银行账户金额7
        /// </summary>
        public string payAmountSum7 { get; set; }

        /// <summary>
        /// 期末余额金额7
        /// </summary>
        public string endBalanceAmount7 { get; set; }

        /// <summary>
        /// 上期期末余额7
        /// </summary>
        public string startBalanceAmount7 { get; set; }

        /// <summary>
        /// 收款银行账户金额8
        /// </summary>
        public string incomeAmountSum8 { get; set; }

        /// <summary>
        /// 付款银行账户金额8
        /// </summary>
        public string payAmountSum8 { get; set; }

        /// <summary>
        /// 期末余额金额8
        /// </summary>
        public string endBalanceAmount8 { get; set; }

        /// <summary>
        /// 上期期末余额8
        /// </summary>
        public string startBalanceAmount8 { get; set; }

        /// <summary>
        /// 收款银行账户金额9
        /// </summary>
        public string incomeAmountSum9 { get; set; }

        /// <summary>
        /// 付款银行账户金额9
        /// </summary>
        public string payAmountSum9 { get; set; }

        /// <summary>
        /// 期末余额金额9
        /// </summary>
        public string endBalanceAmount9 { get; set; }

        /// <summary>
        /// 上期期末余额9
        /// </summary>
        public string startBalanceAmount9 { get; set; }

        /// <summary>
        /// 收款银行账户金额10
        /// </summary>
        public string incomeAmountSum10 { get; set; }

        /// <summary>
        /// 付款银行账户金额10
        /// </summary>
        public string payAmountSum10 { get; set; }

        /// <summary>
        /// 期末余额金额10
        /// </summary>
        public string endBalanceAmount10 { get; set; }

        /// <summary>
        /// 上期期末余额10
        /// </summary>
        public string startBalanceAmount10 { get; set; }

        /// <summary>
        /// 收款银行账户金额11
        /// </summary>
        public string incomeAmountSum11 { get; set; }

        /// <summary>
        /// 付款银行账户金额11
        /// </summary>
        public string payAmountSum11 { get; set; }

        /// <summary>
        /// 期末余额金额11
        /// </summary>
        public string endBalanceAmount11 { get; set; }

        /// <summary>
        /// 上期期末余额11
        /// </summary>
        public string startBalanceAmount11 { get; set; }

        /// <summary>
        /// 收款银行账户金额12
        /// </summary>
        public string incomeAmountSum12 { get; set; }

        /// <summary>
        /// 付款银行账户金额12
        /// </summary>
        public string payAmountSum12 { get; set; }

        /// <summary>
        /// 期末余额金额12
        /// </summary>
        public string endBalanceAmount12 { get; set; }

        /// <summary>
        /// 上期期末余额12
        /// </summary>
        public string startBalanceAmount12 { get; set; }

        /// <summary>
        /// 收款银行账户金额13
        /// </summary>
        public string incomeAmountSum13 { get; set; }

        /// <summary>
        /// 付款银行账户金额13
        /// </summary>
        public string payAmountSum13 { get; set; }

        /// <summary>
        /// 期末余额金额13
        /// </summary>
        public string endBalanceAmount13 { get; set; }

        /// <summary>
        /// 上期期末余额13
        /// </summary>
        public string startBalanceAmount13 { get; set; }

        /// <summary>
        /// 收款银行账户金额14
        /// </summary>
        public string incomeAmountSum14 { get; set; }

        /// <summary>
        /// 付款银行账户金额14
        /// </summary>
        public string payAmountSum14 { get; set; }

        /// <summary>
        /// 期末余额金额14
        /// </summary>
        public string endBalanceAmount14 { get; set; }

        /// <summary>
        /// 上期期末余额14
        /// </summary>
        public string startBalanceAmount14 { get; set; }

        /// <summary>
        /// 收款银行账户金额15
        /// </summary>
        public string incomeAmountSum15 { get; set; }

        /// <summary>
        /// 付款银行账户金额15
        /// </summary>
        public string payAmountSum15 { get; set; }

        /// <summary>
        /// 期末余额金额15
        /// </summary>
        public string endBalanceAmount15 { get; set; }

        /// <summary>
        /// 上期期末余额15
        /// </summary>
        public string startBalanceAmount15 { get; set; }

        /// <summary>
        /// 收款银行账户金额16
        /// </summary>
        public string incomeAmountSum16 { get; set; }

        /// <summary>
        /// 付款银行账户金额16
        /// </summary>
        public string payAmountSum16 { get; set; }

        /// <summary>
        /// 期末余额金额16
        /// </summary>
        public string endBalanceAmount16 { get; set; }

        /// <summary>
        /// 上期期末余额16
        /// </summary>
        public string startBalanceAmount16 { get; set; }

        /// <summary>
        /// 收款银行账户金额17
        /// </summary>
        public string incomeAmountSum17 { get; set; }

        /// <summary>
        /// 付款银行账户金额17
        /// </summary>
        public string payAmountSum17 { get; set; }

        /// <summary>
        /// 期末余额金额17
        /// </summary>
        public string endBalanceAmount17 { get; set; }

        /// <summary>
        /// 上期期末余额17
        /// </summary>
        public string startBalanceAmount17 { get; set; }

        /// <summary>
        /// 收款银行账户金额18
        /// </summary>
        public string incomeAmountSum18 { get; set; }

        /// <summary>
        /// 付款银行账户金额18
        /// </summary>
        public string payAmountSum18 { get; set; }

        /// <summary>
        /// 期末余额金额18
        /// </summary>
        public string endBalanceAmount18 { get; set; }

        /// <summary>
        /// 上期期末余额18
        /// </summary>
        public string startBalanceAmount18 { get; set; }

        /// <summary>
        /// 收款银行账户金额19
        /// </summary>
        public string incomeAmountSum19 { get; set; }

        /// <summary>
        /// 付款银行账户金额19
        /// </summary>
        public string payAmountSum19 { get; set; }

        /// <summary>
        /// 期末余额金额19
        /// </summary>
        public string endBalanceAmount19 { get; set; }

        /// <summary>
        /// 上期期末余额19
        /// </summary>
        public string startBalanceAmount19 { get; set; }

        /// <summary>
        /// 收款银行账户金额20
        /// </summary>
        public string incomeAmountSum20 { get; set; }

        /// <summary>
        /// 付款银行账户金额20
        /// </summary>
        public string payAmountSum20 { get; set; }

        /// <summary>
        /// 期末余额金额20
        /// </summary>
        public string endBalanceAmount20 { get; set; }

        /// <summary>
        /// 上期期末余额20
        /// </summary>
        public string startBalanceAmount20 { get; set; }

        /// <summary>
        /// 收款银行账户金额21
        /// </summary>
        public string incomeAmountSum21 { get; set; }

        /// <summary>
        /// 付款银行账户金额21
        /// </summary>
        public string payAmountSum21 { get; set; }

        /// <summary>
        /// 期末余额金额21
        /// </summary>
        public string endBalanceAmount21 { get; set; }

        /// <summary>
        /// 上期期末余额21
        /// </summary>
        public string startBalanceAmount21 { get; set; }

        /// <summary>
        /// 收款银行账户金额22
        /// </summary>
        public string incomeAmountSum22 { get; set; }

        /// <summary>
        /// 付款银行账户金额22
        /// </summary>
        public string payAmountSum22 { get; set; }

        /// <summary>
        /// 期末余额金额22
        /// </summary>
        public string endBalanceAmount22 { get; set; }

        /// <summary>
        /// 上期期末余额22
        /// </summary>
        public string startBalanceAmount22 { get; set; }

        /// <summary>
        /// 收款银行账户金额23
        /// </summary>
        public string incomeAmountSum23 { get; set; }

        /// <summary>
        /// 付款银行账户金额23
        /// </summary>
        public string payAmountSum23 { get; set; }

        /// <summary>
        /// 期末余额金额23
        /// </summary>
        public string endBalanceAmount23 { get; set; }

        /// <summary>
        /// 上期期末余额23
        /// </summary>
        public string startBalanceAmount23 { get; set; }

        /// <summary>
        /// 收款银行账户金额24
        /// </summary>
        public string incomeAmountSum24 { get; set; }

        /// <summary>
        /// 付款银行账户金额24
        /// </summary>
        public string payAmountSum24 { get; set; }

        /// <summary>
        /// 期末余额金额24
        /// </summary>
        public string endBalanceAmount24 { get; set; }

        /// <summary>
        /// 上期期末余额24
        /// </summary>
        public string startBalanceAmount24 { get; set; }

        /// <summary>
        /// 收款银行账户金额25
        /// </summary>
        public string incomeAmountSum25 { get; set; }

        /// <summary>
        /// 付款银行账户金额25
        /// </summary>
        public string payAmountSum25 { get; set; }

        /// <summary>
        /// 期末余额金额25
        /// </summary>
        public string endBalanceAmount25 { get; set; }

        /// <summary>
        /// 上期期末余额25
        /// </summary>
        public string startBalanceAmount25 { get; set; }

        /// <summary>
        /// 收款银行账户金额26
        /// </summary>
        public string incomeAmountSum26 { get; set; }

        /// <summary>
        /// 付款银行账户金额26
        /// </summary>
        public string payAmountSum26 { get; set; }

        /// <summary>
        /// 期末余额金额26
        /// </summary>
        public string endBalanceAmount26 { get; set; }

        /// <summary>
        /// 上期期末余额26
        /// </summary>
        public string startBalanceAmount26 { get; set; }

        /// <summary>
        /// 收款银行账户金额27
        /// </summary>
        public string incomeAmountSum27 { get; set; }

        /// <summary>
        /// 付款银行账户金额27
        /// </summary>
        public string payAmountSum27 { get; set; }

        /// <summary>
        /// 期末余额金额27
        /// </summary>
        public string endBalanceAmount27 { get; set; }

        /// <summary>
        /// 上期期末余额27
        /// </summary>
        public string startBalanceAmount27 { get; set; }

        /// <summary>
        /// 收款银行账户金额28
        /// </summary>
        public string incomeAmountSum28 { get; set; }

        /// <summary>
        /// 付款银行账户金额28
        /// </summary>
        public string payAmountSum28 { get; set; }

        /// <summary>
        /// 期末余额金额28
        /// </summary>
        public string endBalanceAmount28 { get; set; }

        /// <summary>
        /// 上期期末余额28
        /// </summary>
        public string startBalanceAmount28 { get; set; }

        /// <summary>
        /// 收款银行账户金额29
        /// </summary>
        public string incomeAmountSum29 { get; set; }

        /// <summary>
        /// 付款银行账户金额29
        /// </summary>
        public string payAmountSum29 { get; set; }

        /// <summary>
        /// 期末余额金额29
        /// </summary>
        public string endBalanceAmount29 { get; set; }

        /// <summary>
        /// 上期期末余额29
        /// </summary>
        public string startBalanceAmount29 { get; set; }

        /// <summary>
        /// 收款银行账户金额30
        /// </summary>
        public string incomeAmountSum30 { get; set; }

        /// <summary>
        /// 付款银行账户金额30
        /// </summary>
        public string payAmountSum30 { get; set; }

        /// <summary>
        /// 期末余额金额30
        /// </summary>
        public string endBalanceAmount30 { get; set; }

        /// <summary>
        /// 上期期末余额30
        /// </summary>
        public string startBalanceAmount30 { get; set; }

        /// <summary>
        /// 收款银行账户金额31
        /// </summary>
        public string incomeAmountSum31 { get; set; }

        /// <summary>
        /// 付款银行账户金额31
        /// </summary>
        public string payAmountSum31 { get; set; }

        /// <summary>
        /// 期末余额金额31
        /// </summary>
        public string endBalanceAmount31 { get; set; }

        /// <summary>
        /// 上期期末余额31
        /// </summary>
        public string startBalanceAmount31 { get; set; }

        #endregion
	}
}
