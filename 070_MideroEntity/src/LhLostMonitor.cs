using System;
using Midero.Entity;
using NORRAREL.Framework.Utility;

namespace Midero.Entity
{
    /// <summary>
    /// 领货丢失监控表
    /// </summary>
    public class LhLostMonitor
    {
        /// <summary>
        /// A flat report row: every count, ratio and label is a settable property filled from
        /// outside. Only orgCodeName, orgTypeName and childTypeName are computed here.
        /// </summary>
        public string orgCode { get; set; }//组织code
        public string orgName { get; set; }//组织名称
        /// <summary>
        /// Joins orgCode, "[" and orgName with no closing bracket, so "A01" and "North" give
        /// "A01[North". A null part adds nothing, because string concatenation treats null as
        /// empty.
        /// </summary>
        public string orgCodeName { get { return this.orgCode + "[" + this.orgName; } }//组织code

        /// <summary>
        /// Expected to hold an OrgType member name. orgTypeName depends on that form.
        /// </summary>
        public string orgType { get; set; }//组织类型
        /// <summary>
        /// Read-only text for orgType, worked out on each read. Only BRANCH and TRANSFER_CENTER
        /// have text. A null, empty or any other orgType gives "", never null.
        /// </summary>
        public string orgTypeName
        {
            get
            {
                // orgType must match the enum member name exactly, as given by ToString. The
                // comparison uses the ordinal, case-sensitive Equals, so "branch" or " BRANCH"
                // does not match and ends up at the empty-string result.
                if (!string.IsNullOrEmpty(orgType) && orgType.Equals(OrgType.BRANCH.ToString()))
                {
                    // The text comes from EnumDescription.GetFieldText, not from the enum name.
                    // Changing the text attached to OrgType.BRANCH changes what this row shows.
                    return EnumDescription.GetFieldText(OrgType.BRANCH);
                }
                else if (!string.IsNullOrEmpty(orgType) && orgType.Equals(OrgType.TRANSFER_CENTER.ToString()))
                {
                    return EnumDescription.GetFieldText(OrgType.TRANSFER_CENTER);
                }
                // Reached for null, empty or unrecognised orgType values. Callers can bind this
                // property without a null check.
                return "";
            }
        }//组织类型名称

        /// <summary>
        /// 创建日期
        /// </summary>
        public DateTime createTime { get; set; }
        /// <summary>
        /// Set separately from createTime and never derived from it. If only one of the two is
        /// assigned, they can disagree.
        /// </summary>
        public string createTimeStr { get; set; }//日期

        /// <summary>
        /// 进港货物总数
        /// </summary>
        public int inComTotal { get; set; }

        /// <summary>
        /// 进港集包总数
        /// </summary>
        public int inComCol { get; set; }

        /// <summary>
        /// 进港运单总数
        /// </summary>
        public int inComTra { get; set; }

        /// <summary>
        /// 进港零担总数
        /// </summary>
        public int inComDel { get; set; }

        /// <summary>
        /// 进港中心语音呼叫总数
        /// </summary>
        public int inComCenterTotal { get; set; }

        /// <summary>
        /// 进港已面单打印总数
        /// </summary>
        public int inComYfwd { get; set; }

        /// <summary>
        /// 进港备货总数
        /// </summary>
        public int inComStock { get; set; }

        /// <summary>
        /// 进港一网无踪总数
        /// </summary>
        public int inComYxwx { get; set; }

        /// <summary>
        /// 进港丢失货物总数
        /// </summary>
        public int inLostTotal { get; set; }

        /// <summary>
        /// 进港丢失集包总数
        /// </summary>
        public int inLostCol { get; set; }

        /// <summary>
        /// 进港丢失运单总数
        /// </summary>
        public int inLostTra { get; set; }

        /// <summary>
        /// 进港丢失零担总数
        /// </summary>
        public int inLostDel { get; set; }

        /// <summary>
        /// 进港丢失中心语音呼叫总数
        /// </summary>
        public int inLostCenterTotal { get; set; }

        /// <summary>
        /// 进港丢失已面单打印总数
        /// </summary>
        public int inLostYfwd { get; set; }

        /// <summary>
        /// 进港丢失备货总数
        /// </summary>
        public int inLostStock { get; set; }

        /// <summary>
        /// 进港丢失一网无踪总数
        /// </summary>
        public int inLostYxwx { get; set; }

        /// <summary>
        /// 进港查询中总数
        /// </summary>
        public int inArbitTotal { get; set; }

        /// <summary>
        /// 进港查询中集包总数
        /// </summary>
        public int inArbitCol { get; set; }

        /// <summary>
        /// 进港查询中运单总数
        /// </summary>
        public int inArbitTra { get; set; }
        /// <summary>
        /// 进港查询中零担总数
        /// </summary>
        public int inArbitDel { get; set; }
        /// <summary>
        /// 进港查询中中心语音呼叫总数
        /// </summary>
        public int inArbitCenterTotal { get; set; }

        /// <summary>
        /// 进港查询中已面单打印总数
        /// </summary>
        public int inArbitYfwd { get; set; }

        /// <summary>
        /// 进港查询中备货总数
        /// </summary>
        public int inArbitStock { get; set; }

        /// <summary>
        /// 进港查询中一网无踪总数
        /// </summary>
        public int inArbitYxwx { get; set; }

        /// <summary>
        /// 进港非终态货物总数(正常)
        /// </summary>
        public int inComTotalYes { get; set; }

        /// <summary>
        /// 进港中心非终态货物总数(正常)
        /// </summary>
        public int inComCenterTotalYes { get; set; }

        /// <summary>
        /// 进港丢失货物总数(正常)
        /// </summary>
        public int inLostTotalYes { get; set; }

        /// <summary>
        /// 中心丢失货物总数(正常)
        /// </summary>
        public int inLostCenterTotalYes { get; set; }

        /// <summary>
        /// 进港查询中总数(正常)
        /// </summary>
        public int inArbitTotalYes { get; set; }

        /// <summary>
        /// 进港查询中中心总数(正常)
        /// </summary>
        public int inArbitCenterTotalYes { get; set; }
        #region 描述类资料
        /// <summary>
        /// 进港货物总数
        /// </summary>
        public decimal inComTotalStr { get; set; }

        /// <summary>
        /// 进港集包总数
        /// </summary>
        public decimal inComColStr { get; set; }

        /// <summary>
        /// 进港运单总数
        /// </summary>
        public decimal inComTraStr { get; set; }

        /// <summary>
        /// 进港零担总数
        /// </summary>
        public decimal inComDelStr { get; set; }

        /// <summary>
        /// 中心语音呼叫进港总数
        /// </summary>
        public decimal inComCenterTotalStr { get; set; }

        /// <summary>
        /// 进港已面单打印总数
        /// </summary>
        public decimal inComYfwdStr { get; set; }

        /// <summary>
        /// 进港备货总数
        /// </summary>
        public decimal inComStockStr { get; set; }

        /// <summary>
        /// 进港一网无踪总数
        /// </summary>
        public decimal inComYxwxStr { get; set; }

        /// <summary>
        /// 进港丢失货物总数
        /// </summary>
        public decimal inLostTotalStr { get; set; }

        /// <summary>
        /// 进港丢失集包总数
        /// </summary>
        public decimal inLostColStr { get; set; }

        /// <summary>
        /// 进港丢失运单总数
        /// </summary>
        public decimal inLostTraStr { get; set; }

        /// <summary>
        /// 进港丢失零担总数
        /// </summary>
        public decimal inLostDelStr { get; set; }

        /// <summary>
        /// 进港丢失中心语音呼叫总数
        /// </summary>
        public decimal inLostCenterTotalStr { get; set; }

        /// <summary>
        /// 进港丢失已面单打印总数
        /// </summary>
        public decimal inLostYfwdStr { get; set; }

        /// <summary>
        /// 进港丢失备货总数
        /// </summary>
        public decimal inLostStockStr { get; set; }

        /// <summary>
        /// 进港丢失一网无踪
        /// </summary>
        public decimal inLostYxwxStr { get; set; }

        /// <summary>
        /// 进港查询中总数
        /// </summary>
        public decimal inArbitTotalStr { get; set; }

        /// <summary>
        /// 进港查询中集包总数
        /// </summary>
        public decimal inArbitColStr { get; set; }

        /// <summary>
        /// 进港查询中运单总数
        /// </summary>
        public decimal inArbitTraStr { get; set; }
        /// <summary>
        /// 进港查询中零担总数
        /// </summary>
        public decimal inArbitDelStr { get; set; }
        /// <summary>
        /// 进港查询中中心语音呼叫
        /// </summary>
        public decimal inArbitCenterTotalStr { get; set; }

        /// <summary>
        /// 进港查询中已面单打印总数
        /// </summary>
        public decimal inArbitYfwdStr { get; set; }

        /// <summary>
        /// 进港查询中备货总数
        /// </summary>
        public decimal inArbitStockStr { get; set; }

        /// <summary>
        /// 进港查询中一网无踪总数
        /// </summary>
        public decimal inArbitYxwxStr { get; set; }


        /// <summary>
        /// 进港非终态货物总数(正常)
        /// </summary>
        public decimal inComTotalYesStr { get; set; }

        /// <summary>
        /// 货量防控-新增滞仓占比
        /// </summary>
        public decimal inComNewDifYesStr { get; set; }
        /// <summary>
        /// 货量防控-新增滞仓件数
        /// </summary>
        public int inComNewDifYes { get; set; }

        /// <summary>
        /// 货量防控-新增滞仓环节
        /// </summary>
        public string inComNewChainYesStr { get; set; }

        /// <summary>
        /// 进港中心非终态货物总数(正常)
        /// </summary>
        public decimal inComCenterTotalYesStr { get; set; }


        /// <summary>
        /// 货量防控-新增滞仓占比
        /// </summary>
        public decimal inComCenterNewDifYesStr { get; set; }
        /// <summary>
        /// 货量防控-新增滞仓件数
        /// </summary>
        public int inComCenterNewDifYes { get; set; }

        /// <summary>
        /// 货量防控-新增滞仓环节
        /// </summary>
        public string inComCenterNewChainYesStr { get; set; }




        /// <summary>
        /// 进港丢失货物总数(正常)
        /// </summary>
        public decimal inLostTotalYesStr { get; set; }


        /// <summary>
        /// 货量防控-新增滞仓占比
        /// </summary>
        public decimal inLostNewDifYesStr { get; set; }
        /// <summary>
        /// 货量防控-新增滞仓件数
        /// </summary>
        public int inLostNewDifYes { get; set; }

        /// <summary>
        /// 货量防控-新增滞仓环节
        /// </summary>
        public string inLostNewChainYesStr { get; set; }

        /// <summary>
        /// Pairs with inLostCenterTotalYes, in the same way each other *Str decimal pairs with the
        /// int count of the same stem.
        /// </summary>
        public decimal inLostCenterTotalYesStr { get; set; }

        /// <summary>
        /// 货量防控-新增滞仓占比
        /// </summary>
        public decimal inLostCenterNewDifYesStr { get; set; }
        /// <summary>
        /// 货量防控-新增滞仓件数
        /// </summary>
        public int inLostCenterNewDifYes { get; set; }

        /// <summary>
        /// 货量防控-新增滞仓环节
        /// </summary>
        public string inLostCenterNewChainYesStr { get; set; }



        /// <summary>
        /// 进港查询中总数(正常)
        /// </summary>
        public decimal inArbitTotalYesStr { get; set; }


        /// <summary>
        /// 货量防控-新增滞仓占比
        /// </summary>
        public decimal inArbitNewDifYesStr { get; set; }
        /// <summary>
        /// 货量防控-新增滞仓件数
        /// </summary>
        public int inArbitNewDifYes { get; set; }

        /// <summary>
        /// 货量防控-新增滞仓环节
        /// </summary>
        public string inArbitNewChainYesStr { get; set; }


        /// <summary>
        /// 进港查询中中心总数(正常)
        /// </summary>
        public decimal inArbitCenterTotalYesStr { get; set; }


        /// <summary>
        /// 货量防控-新增滞仓占比
        /// </summary>
        public decimal inArbitCenterNewDifYesStr { get; set; }
        /// <summary>
        /// 货量防控-新增滞仓件数
        /// </summary>
        public int inArbitCenterNewDifYes { get; set; }

        /// <summary>
        /// 货量防控-新增滞仓环节
        /// </summary>
        public string inArbitCenterNewChainYesStr { get; set; }

        /// <summary>
        /// 30天运输时效延迟件数
        /// </summary>
        public int transportDelayNum { get; set; }

        #endregion


        /// <summary>
        /// 类型1：全国监控；2：省区监控；3：网点监控
        /// </summary>
        public int childType { get; set; }
        /// <summary>
        /// Only childType 1 has a label. For 2, 3, 0 (the default when the value is never set) or
        /// any other value this returns an empty string.
        /// </summary>
        public string childTypeName { get { if (this.childType == 1) { return "全国监控"; } return ""; } }
    }
}
