using System;
using NORRAREL.Framework.Utility;

namespace Midero.Entity
{
    /// <summary>
    /// 分公司简报 前台录入传参
    /// </summary>
    public class LhBrSimple : BaseRequestModel
    {
        /// <summary>
        /// 主键
        /// </summary>
        public long id { get; set; }

        /// <summary>
        /// 创建机构编码（领航分公司）
        /// </summary>
        public string createOrgCode { get; set; }

        /// <summary>
        /// 创建机构名称（领航分公司）
        /// </summary>
        public string createOrgName { get; set; }

        /// <summary>
        /// 省名称
        /// </summary>
        public string provinceName { get; set; }

        /// <summary>
        /// 年
        /// </summary>
        public int year { get; set; }

        /// <summary>
        /// 月
        /// </summary>
        public int month { get; set; }

        /// <summary>
        /// 年月string类型
        /// </summary>
        public string yearMonth {
            // Read-only and derived on every read from year and month, so it cannot go out of step
            // with them and is never stored on its own. The month is not zero-padded, so year 2024
            // with month 3 gives "2024_3" and month 11 gives "2024_11". Because of this, sorting
            // these strings as text does not give calendar order: "2024_11" sorts before "2024_3".
            // A zero or unset year or month yields "0_0" rather than an empty string.
            get
            {
                // The underscore joins the two parts, so a caller that splits on "_" gets the year
                // first and the month second. Any change to the separator or to padding changes
                // every key built from this property.
                return year + "_" + month;
            }
        }


        /// <summary>
        /// 状态（0:未提交；1：审核中；2：已审核；3：已完结）
        /// </summary>
        public int status { get; set; }

        /// <summary>
        /// 状态名称（0:未提交；1：审核中；2：已审核；3：已完结）
        /// </summary>
        public string statusName {
            // Read-only label derived from status on each read, so it tracks any change to status
            // without being set. Only the four codes 0 to 3 listed in the doc comment are mapped,
            // one to each BrSimpleStatus member. Any other value, such as a negative or a code
            // above 3, gives an empty string, so callers receive a blank label instead of an
            // exception.
            get {
                // The mapping depends on this switch, not on the numeric values of the
                // BrSimpleStatus members, so the integer codes stored in status must be kept in
                // step with these case labels by hand. Adding a new workflow state needs a new
                // case here; without one, the new state shows as a blank label.
                switch (status)
                {
                    // 0 is the not-yet-submitted state, and it is also the default of an int, so a
                    // new instance that never had status set reads as UnCommit.
                    case 0:
                        // The displayed text is read from the description attached to the enum
                        // field through EnumDescription.GetFieldText. Renaming or rewording that
                        // description changes what users see, even though this code stays the
                        // same.
                        return EnumDescription.GetFieldText(BrSimpleStatus.UnCommit); 
                    // 1 means submitted and waiting for review. The UnAudit member name stands for
                    // this under-review state, not for a rejected report.
                    case 1:
                        return EnumDescription.GetFieldText(BrSimpleStatus.UnAudit); 
                    // 2 means the review has been done.
                    case 2:
                        return EnumDescription.GetFieldText(BrSimpleStatus.Audit);
                    // 3 means the report is closed, and it is the last state listed in the
                    // workflow.
                    case 3:
                        return EnumDescription.GetFieldText(BrSimpleStatus.End);
                    // Unknown codes fall through to an empty string instead of throwing, so a bad
                    // status value does not break rendering of the rest of the report.
                    default:
                        return "";
                }
            }
        }

        /// <summary>
        /// 提交人
        /// </summary>
        public string commitUser { get; set; }

        /// <summary>
        /// 提交人姓名
        /// </summary>
        public string commitUserName { get; set; }

        /// <summary>
        /// 提交时间
        /// </summary>
        public DateTime commitTime { get; set; }

        /// <summary>
        /// 审核人
        /// </summary>
        public string auditUser { get; set; }

        /// <summary>
        /// 审核人姓名
        /// </summary>
        public string auditUserName { get; set; }

        /// <summary>
        /// 审核时间
        /// </summary>
        public DateTime auditTime { get; set; }

        /// <summary>
        /// 职工数
        /// </summary>
        public int? numEmp { get; set; }

        /// <summary>
        /// 代理机构相当于（个数）
        /// </summary>
        public int? numOp { get; set; }

        /// <summary>
        /// 客服代表数
        /// </summary>
        public int? numCusService { get; set; }

        /// <summary>
        /// 财务人员数
        /// </summary>
        public int? numFinance { get; set; }

        /// <summary>
        /// 后勤人员数
        /// </summary>
        public int? numLogistical { get; set; }

        /// <summary>
        /// 管理人员数
        /// </summary>
        public int? numManager { get; set; }

        /// <summary>
        /// 司机数
        /// </summary>
        public int? numDriver { get; set; }

        /// <summary>
        /// 平均月收入（工资、奖金、其他收入）（元）
        /// </summary>
        public decimal? aveSalary { get; set; }

        /// <summary>
        /// 所属代理（亩）
        /// </summary>
        public decimal? areaOp { get; set; }

        /// <summary>
        /// 办公场地（平米）
        /// </summary>
        public decimal? areaOffice { get; set; }

        /// <summary>
        /// 自营库房（平米）
        /// </summary>
        public decimal? areaSelfstore { get; set; }

        /// <summary>
        /// 宿舍（平米）
        /// </summary>
        public decimal? areaDormitory { get; set; }

        /// <summary>
        /// 车辆总数
        /// </summary>
        public int? numVehicle { get; set; }

        /// <summary>
        /// 距当地中转场（km）
        /// </summary>
        public decimal? centerDistance { get; set; }

        /// <summary>
        /// 无车运营（2挑以下）个数
        /// </summary>
        public int? numNoVehicle { get; set; }

        /// <summary>
        /// 揽件量（票）
        /// </summary>
        public int? numTicket { get; set; }

        /// <summary>
        /// 自揽量
        /// </summary>
        public int? numSelfTicket { get; set; }

        /// <summary>
        /// 分揽量
        /// </summary>
        public int? numSubTicket { get; set; }

        /// <summary>
        /// 员工自揽量
        /// </summary>
        public int? numEmpTicket { get; set; }

        /// <summary>
        /// 其他渠道
        /// </summary>
        public int? numOthTicket { get; set; }

        /// <summary>
        /// 标揽货量（kg）
        /// </summary>
        public decimal? numMarkTakingWeight { get; set; }

        /// <summary>
        /// 标揽量（票）
        /// </summary>
        public int? numMarkTakingTicket { get; set; }

        /// <summary>
        /// 镇配送量
        /// </summary>
        public int? numSubtownDlvTicket { get; set; }

        /// <summary>
        /// 市配送量
        /// </summary>
        public int? numSubcityDlvTicket { get; set; }

        /// <summary>
        /// 员工自揽自配量
        /// </summary>
        public int? numEmpDlvTicket { get; set; }

        /// <summary>
        /// 其他渠道配送量
        /// </summary>
        public int? numOthDlvTicket { get; set; }

        /// <summary>
        /// 管理：镇配送收入（元）
        /// </summary>
        public decimal? incomeDlv { get; set; }

        /// <summary>
        /// 管理：镇配送费（元）
        /// </summary>
        public decimal? costSubtownDlv { get; set; }

        /// <summary>
        /// 管理：市配送费（元）
        /// </summary>
        public decimal? costSubcityDlv { get; set; }

        /// <summary>
        /// 管理：员工自揽自配送费（元）
        /// </summary>
        public decimal? costEmpDlv { get; set; }

        /// <summary>
        /// 管理：其他渠道配送费（元）
        /// </summary>
        public decimal? costOthDlv { get; set; }

        /// <summary>
        /// 揽件收入（元）
        /// </summary>
        public decimal? incomeTicket { get; set; }

        /// <summary>
        /// 自揽收入（元）
        /// </summary>
        public decimal? incomeSelfTicket { get; set; }

        /// <summary>
        /// 物料收入（元）
        /// </summary>
        public decimal? incomeMat { get; set; }

        /// <summary>
        /// 中转勤助收入（元）
        /// </summary>
        public decimal? incomeTransfer { get; set; }

        /// <summary>
        /// 线下收入（元）
        /// </summary>
        public decimal? incomeOp { get; set; }

        /// <summary>
        /// 员工自揽自配送收入（元）
        /// </summary>
        public decimal? incomeEmp { get; set; }

        /// <summary>
        /// 标揽货（金额￥）
        /// </summary>
        public decimal? incomeMarkTaking { get; set; }

        /// <summary>
        /// 其他渠道揽件（金额￥）
        /// </summary>
        public decimal? incomeOthTaking { get; set; }

        /// <summary>
        /// 标揽成本（元）
        /// </summary>
        public decimal? costMarkTaking { get; set; }

        /// <summary>
        /// 其他渠道揽件成本（元）
        /// </summary>
        public decimal? costOthTaking { get; set; }

        /// <summary>
        /// 场地租金（元）
        /// </summary>
        public decimal? rantOp { get; set; }

        /// <summary>
        /// 办公租金（元）
        /// </summary>
        public decimal? rantOffice { get; set; }

        /// <summary>
        /// 自营租金（元）
        /// </summary>
        public decimal? rantSelf { get; set; }

        /// <summary>
        /// 宿舍租金（元）
        /// </summary>
        public decimal? rantDormitory { get; set; }

        /// <summary>
        /// 高速过路费（元）
        /// </summary>
        public decimal? feeHighspread { get; set; }

        /// <summary>
        /// 燃油费（元）
        /// </summary>
        public decimal? feeGas { get; set; }

        /// <summary>
        /// 维保费（元）
        /// </summary>
        public decimal? feeRepair { get; set; }

        /// <summary>
        /// 保险费（元）
        /// </summary>
        public decimal? feeInsurance { get; set; }

        /// <summary>
        /// 维修费（元）
        /// </summary>
        public decimal? feeMaintain { get; set; }

        /// <summary>
        /// 租车费（元）
        /// </summary>
        public decimal? feeRant { get; set; }

        /// <summary>
        /// 计提员工工资（除配送人员)（元）
        /// </summary>
        public decimal? salaryOp { get; set; }

        /// <summary>
        /// 客服代表工资（元）
        /// </summary>
        public decimal? salaryCusService { get; set; }

        /// <summary>
        /// 司机工资（元）：
        /// </summary>
        public decimal? salaryDriver { get; set; }

        /// <summary>
        /// 后勤工资（元）：
        /// </summary>
        public decimal? salaryLogistical { get; set; }

        /// <summary>
        /// 管理人员工资（元）：
        /// </summary>
        public decimal? salaryManager { get; set; }

        /// <summary>
        /// 社保费（元）：
        /// </summary>
        public decimal? socialSecurity { get; set; }

        /// <summary>
        /// 水电费（元）：
        /// </summary>
        public decimal? feeWaterEle { get; set; }

        /// <summary>
        /// 税金（元）：
        /// </summary>
        public decimal? feeTaxation { get; set; }

        /// <summary>
        /// 折旧（元）：
        /// </summary>
        public decimal? feeDepreciation { get; set; }

        /// <summary>
        /// 其他（元）：
        /// </summary>
        public decimal? feeOther { get; set; }

        /// <summary>
        /// 处罚（元）：
        /// </summary>
        public decimal? feeSanction { get; set; }

        /// <summary>
        /// 揽件：其他
        /// </summary>
        public decimal jgOther { get; set; }

        /// <summary>
        /// 揽件：3000公斤以上（小公斤）
        /// </summary>
        public decimal jgTakingWeight { get; set; }

        /// <summary>
        /// 揽件：标揽量（票）
        /// </summary>
        public int jgTakingTicket { get; set; }

        /// <summary>
        /// 配送：量（票）
        /// </summary>
        public int jgDlvTicket { get; set; }

        /// <summary>
        /// 配送：配送收入（元）
        /// </summary>
        public decimal jgIncomeDlv { get; set; }

        /// <summary>
        /// 收入：物料支持（元）
        /// </summary>
        public decimal jgIncomeSupport { get; set; }

        /// <summary>
        /// 收入：补贴（元）
        /// </summary>
        public decimal jgIncomeSubside { get; set; }

        /// <summary>
        /// 收入：区域支持（元）
        /// </summary>
        public decimal jgIncomeOverzone { get; set; }

        /// <summary>
        /// 成本：线下支出（元）
        /// </summary>
        public decimal jgCostInOp { get; set; }

        /// <summary>
        /// 成本：中转支出（元）
        /// </summary>
        public decimal jgCostTransfer { get; set; }

        /// <summary>
        /// 成本：加班配送人员（元）
        /// </summary>
        public decimal jgCostAddDlv { get; set; }

        /// <summary>
        /// 成本：分公司支持配送人员（元）
        /// </summary>
        public decimal jgCostSpptDlv { get; set; }

        /// <summary>
        /// 成本：线上支出（元）
        /// </summary>
        public decimal jgCostOutOp { get; set; }

        /// <summary>
        /// 成本：区域支持（元）
        /// </summary>
        public decimal jgCostOverzone { get; set; }

        /// <summary>
        /// 成本：耗材费合计（元）
        /// </summary>
        public decimal jgCostMatTotal { get; set; }

        /// <summary>
        /// 成本：耗材分揽
        /// </summary>
        public decimal jgCostMatEle { get; set; }

        /// <summary>
        /// 成本：耗材公司
        /// </summary>
        public decimal jgCostMatCom { get; set; }

        /// <summary>
        /// 分揽数量
        /// </summary>
        public int takingTicket { get; set; }

        /// <summary>
        /// 分揽重量
        /// </summary>
        public decimal takingWeight { get; set; }

        /// <summary>
        /// 扩展
        /// </summary>
        public int extend01 { get; set; }

        /// <summary>
        /// 扩展
        /// </summary>
        public int extend02 { get; set; }

        /// <summary>
        /// 扩展
        /// </summary>
        public DateTime extend03 { get; set; }

        /// <summary>
        /// 扩展
        /// </summary>
        public string extend04 { get; set; }

        /// <summary>
        /// 扩展
        /// </summary>
        public string extend05 { get; set; }

        /// <summary>
        /// 扩展
        /// </summary>
        public decimal extend06 { get; set; }

        /// <summary>
        /// 扩展
        /// </summary>
        public decimal extend07 { get; set; }

        /// <summary>
        /// 扩展
        /// </summary>
        public decimal extend08 { get; set; }

        /// <summary>
        /// 扩展
        /// </summary>
        public decimal extend09 { get; set; }

        /// <summary>
        /// 扩展
        /// </summary>
        public decimal extend10 { get; set; }

        /// <summary>
        /// 工资合计：
        /// </summary>
        public decimal salaryTotal { get; set; }

        /// <summary>
        /// 基本费用支出合计：
        /// </summary>
        public decimal feeBasicTotal { get; set; }

        /// <summary>
        /// 场租合计:
        /// </summary>
        public decimal rantTotal { get; set; }

        /// <summary>
        /// 标揽支出合计：
        /// </summary>
        public decimal costTotalTaking { get; set; }

        /// <summary>
        /// 线上收入合计:
        /// </summary>
        public decimal inSubTotal { get; set; }

        /// <summary>
        /// 中转配送支出:
        /// </summary>
        public decimal costTotalDlv { get; set; }

        /// <summary>
        /// 定岗人员合计
        /// </summary>
        public int numHumanTotal { get; set; }

        /// <summary>
        /// 合计支出（除计提员工工资）
        /// </summary>
        public decimal costTotal { get; set; }

        /// <summary>
        /// 利润合计（除计提员工工资）
        /// </summary>
        public decimal profitTotal { get; set; }

        /// <summary>
        /// 标揽：1公斤以上（小公斤）
        /// </summary>
        public decimal sTWeight { get; set; }

        /// <summary>
        /// 标揽：收入
        /// </summary>
        public decimal sTIncome { get; set; }

        /// <summary>
        /// 标揽：扣点成本
        /// </summary>
        public decimal sTCost { get; set; }

        /// <summary>
        /// 标揽：手续费成本
        /// </summary>
        public decimal sTTakingFee { get; set; }

        /// <summary>
        /// 配送：配送成本
        /// </summary>
        public decimal sTDlvCost { get; set; }

        /// <summary>
        /// 配送：配送收入
        /// </summary>
        public decimal sTDlvIncome { get; set; }

        /// <summary>
        /// 配送: 司机费成本
        /// </summary>
        public decimal sTDlvFee { get; set; }

        /// <summary>
        /// 基础成本: 消耗品
        /// </summary>
        public decimal sTBasicCost { get; set; }

        /// <summary>
        /// 单车配送量
        /// </summary>
        public decimal perDlvNum { get; set; }

        /// <summary>
        /// 线下平均月接单量（票/单位）
        /// </summary>
        public decimal aveOpNum { get; set; }

        /// <summary>
        /// 线上揽件量-DPA成本，成本=揽件量*成本单价13.5
        /// </summary>
        public decimal arrvalDpaFee { get; set; }

        /// <summary>
        /// 线下派件量-包裹成本，成本=线下派件量*成本2.5元
        /// </summary>
        public decimal offlinePackageCost { get; set; }

        /// <summary>
        /// 分公司成本-支持配送成本，成本=线下派件量*成本2.5元
        /// </summary>
        public decimal costSubDlv { get; set; }

        /// <summary>
        /// 线下平均月接单量成本（元/月/单位）
        /// </summary>
        public decimal aveOpCost { get; set; }

        /// <summary>
        /// 管理成本：管理费
        /// </summary>
        public decimal sTManCost { get; set; }

        /// <summary>
        /// 线下成本：综合运营费
        /// </summary>
        public decimal sTOperateCost { get; set; }
    }
}
