using System.Collections.Generic;

namespace Midero.Entity
{
    /// <summary>
    /// One row of a fund or capital statement: an unsuffixed group and numbered groups 1 to 31 each
    /// hold the same four amounts (income, expense, closing balance, opening balance), so a period
    /// or plan column is chosen by its suffix; for example, suffix 6 means incomeAmountSum6,
    /// payAmountSum6, endBalanceAmount6 and startBalanceAmount6. Every amount is a string and this
    /// class never parses, sums or checks it, so the formulas in the member summaries (such as
    /// d=2+3-4-5-6) are kept only by whatever code fills the row; setting one member never updates
    /// another. The lower-case member names are used as they stand by default Newtonsoft.Json
    /// serialization, so renaming or re-casing a member changes the key that callers read or write.
    /// children has no initializer and stays null until it is assigned, so a row with no child rows
    /// may carry null rather than an empty list, and code that walks the tree needs to handle both.
    /// </summary>
    public class CapitalReport
    {
        #region P
        /// <summary>
        /// 科目类型(l=二级科目/c>三级科目/a=虚拟项目)
        /// </summary>
        public string accountType { get; set; }
        /// <summary>
        /// 科目类型名称(l=二级科目/c>三级科目/a=虚拟项目)
        /// </summary>
        public string accountTypeName { get; set; }
        /// <summary>
        /// 一级科目
        /// </summary>
        public string firstSubjectName { get; set; }
        /// <summary>
        /// 至本年收入合计
        /// </summary>
        public string incomeAmountSum { get; set; }
        /// <summary>
        /// 至本年支出合计
        /// </summary>
        public string payAmountSum { get; set; }
        /// <summary>
        /// 年末余额
        /// </summary>
        public string endBalanceAmount { get; set; }
        /// <summary>
        /// 年初余额
        /// </summary>
        public string startBalanceAmount { get; set; }
        /// <summary>
        /// 本年收入合计
        /// </summary>
        public string incomeAmountSum1 { get; set; }
        /// <summary>
        /// 本年支出合计
        /// </summary>
        public string payAmountSum1 { get; set; }
        /// <summary>
        /// 年末余额
        /// </summary>
        public string endBalanceAmount1 { get; set; }
        /// <summary>
        /// 年初余额
        /// </summary>
        public string startBalanceAmount1 { get; set; }
        /// <summary>
        /// 本月收入合计
        /// </summary>
        public string incomeAmountSum2 { get; set; }
        /// <summary>
        /// 本月支出合计
        /// </summary>
        public string payAmountSum2 { get; set; }
        /// <summary>
        /// 年末余额
        /// </summary>
        public string endBalanceAmount2 { get; set; }
        /// <summary>
        /// 年初余额
        /// </summary>
        public string startBalanceAmount2 { get; set; }
        /// <summary>
        /// 至本月收入合计
        /// </summary>
        public string incomeAmountSum3 { get; set; }
        /// <summary>
        /// 至本月支出合计
        /// </summary>
        public string payAmountSum3 { get; set; }
        /// <summary>
        /// 年末余额
        /// </summary>
        public string endBalanceAmount3 { get; set; }
        /// <summary>
        /// 年初余额
        /// </summary>
        public string startBalanceAmount3 { get; set; }
        /// <summary>
        /// 上月末累计收入
        /// </summary>
        public string incomeAmountSum4 { get; set; }
        /// <summary>
        /// 上月末累计支出
        /// </summary>
        public string payAmountSum4 { get; set; }
        /// <summary>
        /// 年末余额
        /// </summary>
        public string endBalanceAmount4 { get; set; }
        /// <summary>
        /// 年初余额
        /// </summary>
        public string startBalanceAmount4 { get; set; }
        /// <summary>
        /// b收入合计
        /// </summary>
        public string incomeAmountSum5 { get; set; }
        /// <summary>
        /// c1支出合计
        /// </summary>
        public string payAmountSum5 { get; set; }
        /// <summary>
        /// d1累计结存
        /// </summary>
        public string endBalanceAmount5 { get; set; }
        /// <summary>
        /// 年初余额
        /// </summary>
        public string startBalanceAmount5 { get; set; }
        /// <summary>
        /// b1=2+3-4收入计划余额
        /// </summary>
        public string incomeAmountSum6 { get; set; }
        /// <summary>
        /// c=5+6支出计划余额
        /// </summary>
        public string payAmountSum6 { get; set; }
        /// <summary>
        /// d=2+3-4-5-6累计结存计划余额
        /// </summary>
        public string endBalanceAmount6 { get; set; }
        /// <summary>
        ///年初余额
        /// </summary>
        public string startBalanceAmount6 { get; set; }
        /// <summary>
        /// b收入合计
        /// </summary>
        public string incomeAmountSum7 { get; set; }
        /// <summary>
        /// c支出合计
        /// </summary>
        public string payAmountSum7 { get; set; }
        /// <summary>
        /// d累计结存
        /// </summary>
        public string endBalanceAmount7 { get; set; }
        /// <summary>
        /// 年初余额
        /// </summary>
        public string startBalanceAmount7 { get; set; }
        /// <summary>
        /// b1=2+3-4收入合计
        /// </summary>
        public string incomeAmountSum8 { get; set; }
        /// <summary>
        /// 5+6+7+8支出合计
        /// </summary>
        public string payAmountSum8 { get; set; }
        /// <summary>
        /// 2+3-4-5-6-7-8累计结存
        /// </summary>
        public string endBalanceAmount8 { get; set; }
        /// <summary>
        /// 年初余额
        /// </summary>
        public string startBalanceAmount8 { get; set; }
        /// <summary>
        /// b1=2+3-4收入合计
        /// </summary>
        public string incomeAmountSum9 { get; set; }
        /// <summary>
        /// c1=5+6+7+8+9支出合计
        /// </summary>
        public string payAmountSum9 { get; set; }
        /// <summary>
        /// d1=2+3-4-5-6-7-8-9累计结存
        /// </summary>
        public string endBalanceAmount9 { get; set; }
        /// <summary>
        /// 年初余额
        /// </summary>
        public string startBalanceAmount9 { get; set; }
        /// <summary>
        /// b2=2+3-4收入合计
        /// </summary>
        public string incomeAmountSum10 { get; set; }
        /// <summary>
        /// c2=5+6+7+8+9+10支出合计
        /// </summary>
        public string payAmountSum10 { get; set; }
        /// <summary>
        /// d1=2+3-4-5-6-7-8-9-10累计结存
        /// </summary>
        public string endBalanceAmount10 { get; set; }
        /// <summary>
        /// 年初余额
        /// </summary>
        public string startBalanceAmount10 { get; set; }
        /// <summary>
        /// b2=2+3-4收入合计
        /// </summary>
        public string incomeAmountSum11 { get; set; }
        /// <summary>
        /// c2=5+6+7+8+9+10支出合计
        /// </summary>
        public string payAmountSum11 { get; set; }
        /// <summary>
        /// d1=2+3-4-5-6-7-8-9-10-11累计结存
        /// </summary>
        public string endBalanceAmount11 { get; set; }
        /// <summary>
        /// 年初余额
        /// </summary>
        public string startBalanceAmount11 { get; set; }
        /// <summary>
        /// 本月合计收入
        /// </summary>
        public string incomeAmountSum12 { get; set; }
        /// <summary>
        /// 本月合计支出
        /// </summary>
        public string payAmountSum12 { get; set; }
        /// <summary>
        /// 截止到本月合计收入
        /// </summary>
        public string endBalanceAmount12 { get; set; }
        /// <summary>
        /// 年初余额
        /// </summary>
        public string startBalanceAmount12 { get; set; }
        /// <summary>
        /// 当月合计实际投资
        /// </summary>
        public string incomeAmountSum13 { get; set; }
        /// <summary>
        /// 当月支出合计
        /// </summary>
        public string payAmountSum13 { get; set; }
        /// <summary>
        /// 截止到当月合计收入
        /// </summary>
        public string endBalanceAmount13 { get; set; }
        /// <summary>
        /// 年初余额
        /// </summary>
        public string startBalanceAmount13 { get; set; }
        /// <summary>
        /// b2=2+3-4收入合计
        /// </summary>
        public string incomeAmountSum14 { get; set; }
        /// <summary>
        /// c2=5+6+7+8+9+10支出合计
        /// </summary>
        public string payAmountSum14 { get; set; }
        /// <summary>
        /// d1=2+3-4-5-6-7-8-9-10累计结存
        /// </summary>
        public string endBalanceAmount14 { get; set; }
        /// <summary>
        /// 年初余额
        /// </summary>
        public string startBalanceAmount14 { get; set; }
        /// <summary>
        /// b2=2+3-4收入合计
        /// </summary>
        public string incomeAmountSum15 { get; set; }
        /// <summary>
        /// c2=5+6+7+8+9+10支出合计
        /// </summary>
        public string payAmountSum15 { get; set; }
        /// <summary>
        /// d1=2+3-4-5-6-7-8-9-10-11累计结存
        /// </summary>
        public string endBalanceAmount15 { get; set; }
        /// <summary>
        /// 年初余额
        /// </summary>
        public string startBalanceAmount15 { get; set; }
        /// <summary>
        /// 上月末计划累计收入
        /// </summary>
        public string incomeAmountSum16 { get; set; }
        /// <summary>
        /// 上月末累计支出
        /// </summary>
        public string payAmountSum16 { get; set; }
        /// <summary>
        /// 上月末计划累计结存
        /// </summary>
        public string endBalanceAmount16 { get; set; }
        /// <summary>
        /// 年初余额
        /// </summary>
        public string startBalanceAmount16 { get; set; }
        /// <summary>
        /// 本月收入合计
        /// </summary>
        public string incomeAmountSum17 { get; set; }
        /// <summary>
        /// 本月支出合计
        /// </summary>
        public string payAmountSum17 { get; set; }
        /// <summary>
        /// 截止到本月累计收入
        /// </summary>
        public string endBalanceAmount17 { get; set; }
        /// <summary>
        /// 年初余额
        /// </summary>
        public string startBalanceAmount17 { get; set; }
        /// <summary>
        /// b合计收入
        /// </summary>
        public string incomeAmountSum18 { get; set; }
        /// <summary>
        /// c合计支出
        /// </summary>
        public string payAmountSum18 { get; set; }
        /// <summary>
        /// d合计到本月累计结存
        /// </summary>
        public string endBalanceAmount18 { get; set; }
        /// <summary>
        /// 年初余额
        /// </summary>
        public string startBalanceAmount18 { get; set; }
        /// <summary>
        /// b1收入合计
        /// </summary>
        public string incomeAmountSum19 { get; set; }
        /// <summary>
        /// c1支出合计
        /// </summary>
        public string payAmountSum19 { get; set; }
        /// <summary>
        /// d1到本月累计结存
        /// </summary>
        public string endBalanceAmount19 { get; set; }
        /// <summary>
        /// 年初余额
        /// </summary>
        public string startBalanceAmount19 { get; set; }
        /// <summary>
        /// b2收入合计
        /// </summary>
        public string incomeAmountSum20 { get; set; }
        /// <summary>
        /// c2支出合计
        /// </summary>
        public string payAmountSum20 { get; set; }
        /// <summary>
        /// d2当年结转
        /// </summary>
        public string endBalanceAmount20 { get; set; }
        /// <summary>
        /// 年初余额
        /// </summary>
        public string startBalanceAmount20 { get; set; }
        /// <summary>
        /// b1=2+3-4收入合计
        /// </summary>
        public string incomeAmountSum21 { get; set; }
        /// <summary>
        /// c1=5+6+7支出合计
        /// </summary>
        public string payAmountSum21 { get; set; }
        /// <summary>
        /// d1=2+3-4-5-6-7累计结存
        /// </summary>
        public string endBalanceAmount21 { get; set; }
        /// <summary>
        /// 年初余额
        /// </summary>
        public string startBalanceAmount21 { get; set; }
        /// <summary>
        /// b2=2+3-4收入合计
        /// </summary>
        public string incomeAmountSum22 { get; set; }
        /// <summary>
        /// c2=5+6+7支出合计
        /// </summary>
        public string payAmountSum22 { get; set; }
        /// <summary>
        /// d2=2+3-4-5-6-7累计结存
        /// </summary>
        public string endBalanceAmount22 { get; set; }
        /// <summary>
        /// 年初余额
        /// </summary>
        public string startBalanceAmount22 { get; set; }
        /// <summary>
        /// b=1+2+3收入合计
        /// </summary>
        public string incomeAmountSum23 { get; set; }
        /// <summary>
        /// c=4支出合计
        /// </summary>
        public string payAmountSum23 { get; set; }
        /// <summary>
        /// d=5累计结存
        /// </summary>
        public string endBalanceAmount23 { get; set; }
        /// <summary>
        /// 年初余额
        /// </summary>
        public string startBalanceAmount23 { get; set; }
        /// <summary>
        /// b1=2+3+4+5+6+11+14+16+17+18+19+20
        /// </summary>
        public string incomeAmountSum24 { get; set; }
        /// <summary>
        /// c1=7+8+9+10+12+13+15
        /// </summary>
        public string payAmountSum24 { get; set; }
        /// <summary>
        /// d1=2+3+4+5+6+11-7-8-9-10-12-13+14-15+16+17+18+19+20累计结存
        /// </summary>
        public string endBalanceAmount24 { get; set; }
        /// <summary>
        /// 年初余额
        /// </summary>
        public string startBalanceAmount24 { get; set; }
        /// <summary>
        /// b2收入合计
        /// </summary>
        public string incomeAmountSum25 { get; set; }
        /// <summary>
        /// c2支出合计
        /// </summary>
        public string payAmountSum25 { get; set; }
        /// <summary>
        /// d2当年结转
        /// </summary>
        public string endBalanceAmount25 { get; set; }
        /// <summary>
        /// 年初余额
        /// </summary>
        public string startBalanceAmount25 { get; set; }
        /// <summary>
        /// b3=2+3+4+5+6+11+14+16+17+18+19+20+25收入合计
        /// </summary>
        public string incomeAmountSum26 { get; set; }
        /// <summary>
        /// c3=7+8+9+10+12+13+15+21+22+23+24
        /// </summary>
        public string payAmountSum26 { get; set; }
        /// <summary>
        /// d3=2+3+4+5+6+11-7-8-9-10-12-13+15-15+16+17+18+19+20+25-24
        /// </summary>
        public string endBalanceAmount26 { get; set; }
        /// <summary>
        /// 年初余额
        /// </summary>
        public string startBalanceAmount26 { get; set; }
        /// <summary>
        /// b1=2+3+4收入合计
        /// </summary>
        public string incomeAmountSum27 { get; set; }
        /// <summary>
        /// c1=5+6支出合计
        /// </summary>
        public string payAmountSum27 { get; set; }
        /// <summary>
        /// d1=2+3-6累计
        /// </summary>
        public string endBalanceAmount27 { get; set; }
        /// <summary>
        /// 年初余额
        /// </summary>
        public string startBalanceAmount27 { get; set; }
        /// <summary>
        /// b2=2+3-4收入合计
        /// </summary>
        public string incomeAmountSum28 { get; set; }
        /// <summary>
        /// c2=5+6支出合计
        /// </summary>
        public string payAmountSum28 { get; set; }
        /// <summary>
        /// d2=2+3-4-5-6当年结转
        /// </summary>
        public string endBalanceAmount28 { get; set; }
        /// <summary>
        /// 年初余额
        /// </summary>
        public string startBalanceAmount28 { get; set; }
        /// <summary>
        /// b3=5+6+11+14+16+17+18+19+20+25收入合计
        /// </summary>
        public string incomeAmountSum29 { get; set; }
        /// <summary>
        /// c3=2+3+4+5+6+7+8+9+10+12+13+15+21+22+23+24支出合计
        /// </summary>
        public string payAmountSum29 { get; set; }
        /// <summary>
        /// d3=5+6+11-2-3-4-7-8-9-10-12-13+14-15+16+17+18+19+20+25-21-22-23-24累计结存
        /// </summary>
        public string endBalanceAmount29 { get; set; }
        /// <summary>
        /// 年初余额
        /// </summary>
        public string startBalanceAmount29 { get; set; }
        /// <summary>
        /// b3=2+3+4+5+6+7+8+9+10+11+12+13+14+16+17+18+19+20+25收入合计
        /// </summary>
        public string incomeAmountSum30 { get; set; }
        /// <summary>
        /// c3=15+21+22+23+24支出合计
        /// </summary>
        public string payAmountSum30 { get; set; }
        /// <summary>
        /// d3=2+3+4+5+6+11-15+14-15+16+17+18+19+20+25-21-22-23-24累计结存
        /// </summary>
        public string endBalanceAmount30 { get; set; }
        /// <summary>
        /// 年初余额
        /// </summary>
        public string startBalanceAmount30 { get; set; }
        /// <summary>
        /// b3=2+3+4+5+6+11+14+16+17+18+19+20+25收入合计
        /// </summary>
        public string incomeAmountSum31 { get; set; }
        /// <summary>
        /// c3=7+8+9+10+12+13+15+21+22+23+24支出合计
        /// </summary>
        public string payAmountSum31 { get; set; }
        /// <summary>
        /// d3=2+3+4+5+6+11+14-7-8-9-10-12-13-15+16+17+18+19+20+25-21-22-23-24累计结存
        /// </summary>
        public string endBalanceAmount31 { get; set; }
        /// <summary>
        /// 年初余额
        /// </summary>
        public string startBalanceAmount31 { get; set; }
        /// <summary>
        /// 集合数据
        /// </summary>
        public List<CapitalChildren> children { get; set; }
        #endregion
    }
}
