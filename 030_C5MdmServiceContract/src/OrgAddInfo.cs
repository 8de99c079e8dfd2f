namespace C5.Mdm.Service.Contract
{
    /// <summary>
    /// 机构附加信息实体(构成机构档案数据的一部分)
    /// 主要用来记录机构的联系人信息、支付信息、网站信息、仓库、资金账户、预警等信息
    /// </summary>
    public class OrgAddInfo : MdmBaseInfo
    {
        /// <summary>
        /// 机构主键(对关联机构信息的ID_字段的引用). Mandatory=False; Pattern=T_MDM_MC_ORGINFO.ID_.
        /// </summary>
        public string OrgId { get; set; }

        /// <summary>
        /// 地址. Mandatory=False.
        /// </summary>
        public string Address { get; set; }

        /// <summary>
        /// 邮编. Mandatory=False.
        /// </summary>
        public string PostalCode { get; set; }

        /// <summary>
        /// 传真. Mandatory=False.
        /// </summary>
        public string Fax { get; set; }

        /// <summary>
        /// 负责人姓名. Mandatory=False.
        /// </summary>
        public string ManagerName { get; set; }

        /// <summary>
        /// 负责人电话(min:1; Pattern=^\s*$|^[+]?([0-9]*[-()（）]*[0-9]){5,30}$|^\（\d{3,4}\）\d{7,8}(-\d{3,4})?$)
        /// </summary>
        public string ManagerPhone { get; set; }

        /// <summary>
        /// 其它联系人. Mandatory=False.
        /// </summary>
        public string OtherContactInfo { get; set; }

        /// <summary>
        /// 费款代收机构编码(引用T_MDM_MC_MARS字典表中字段ITEMVALUE值, min=7; max=1024; SQL=SELECT value, text, parentValue FROM t_mdm_mc_mars T WHERE T.TYPE_ = 'canAgencyFund' AND T.DELETE_ <> 1 ORDER BY T.SEQ_NO_ rel=. Mandatory=False; Pattern=T_MDM_MC_MARS.ITEMVALUE; SQL=SELECT value, text, parentValue FROM t_mdm_mc_mars T WHERE T.TYPE_ = 'canAgencyFund' AND T.DELETE_ <> 1 ORDER BY T.SEQ_NO_ rel=.).
        /// </summary>
        public string CanAgencyFund { get; set; }

        /// <summary>
        /// 费款代收机构名称(注:此信息是最近新增的  引用T_MDM_MC_MARS字典表中字段ITEMVALUE值,min=7). Mandatory=False.
        /// </summary>
        public string CanAgencyFundName { get; set; }

        /// <summary>
        /// 费款代收额度. Mandatory=False.
        /// </summary>
        public double AgencyFundUpper { get; set; }

        /// <summary>
        /// 费款代收机构(value, text, parentValue. Mandatory=False).
        /// </summary>
        public string AgencyFundOrgId { get; set; }

        /// <summary>
        /// 公司可代收货款标志(N/Y; 引用T_MDM_MC_MARS字典表中字段ITEMVALUE值, min=7, SQL=SELECT value, text, parentValue FROM t_mdm_mc_mars T WHERE T.TYPE_ = 'canPostPay' AND T.DELETE_ <> 1 ORDER BY T.SEQ_NO_ rel=. Mandatory=False; Pattern=T_MDM_MC_MARS.ITEMVALUE; SQL=SELECT value, text, parentValue FROM t_mdm_mc_mars T WHERE T.TYPE_ = 'canPostPay' AND T.DELETE_ <> 1 ORDER BY T.SEQ_NO_ rel=.).
        /// </summary>
        public string CanPostPay { get; set; }

        /// <summary>
        /// 可代收货款标志名称(注:此信息为紧急新增,引用T_MDM_MC_MARS字典表中字段ITEMVALUE值,min=7). Mandatory=False; Pattern=T_MDM_MC_MARS.ITEMVALUE; SQL=SELECT value, text, parentValue FROM t_mdm_mc_mars T WHERE T.TYPE_ = 'canPostPay' AND T.DELETE_ <> 1 ORDER BY T.SEQ_NO_ rel=.
        /// </summary>
        public string CanPostPayName { get; set; }

        /// <summary>
        /// 代收货款额度. Mandatory=False; Pattern=.
        /// </summary>
        public double PostPayUpper { get; set; }

        /// <summary>
        /// 代收货款机构(value, text, parentValue. Mandatory=False; Pattern=.
        /// </summary>
        public string PostPayOrgId { get; set; }

        /// <summary>
        /// 账户余额. Mandatory=False; Pattern=.
        /// </summary>
        public double Balance { get; set; }

        /// <summary>
        /// 信用额度. Mandatory=False; Pattern=.
        /// </summary>
        public double CreditUpper { get; set; }

        /// <summary>
        /// 货币种类编码(引用T_MDM_MC_MARS字典表中字段ITEMVALUE值, min=7, SQL=SELECT value, text, parentValue FROM t_mdm_mc_mars T WHERE T.TYPE_ = 'moneyType' AND T.DELETE_ <> 1 ORDER BY T.SEQ_NO_ rel=. Mandatory=False; Pattern=T_MDM_MC_MARS.ITEMVALUE; SQL=SELECT value, text, parentValue FROM t_mdm_mc_mars T WHERE T.TYPE_ = 'moneyType' AND T.DELETE_ <> 1 ORDER BY T.SEQ_NO_ rel=.). Mandatory=False.
        /// </summary>
        public string MoneyType { get; set; }

        /// <summary>
        /// 货币种类名称(注:此信息为紧急新增,引用T_MDM_MC_MARS字典表中字段ITEMVALUE值,min=7, SQL=SELECT value, text, parentValue FROM t_mdm_mc_mars T WHERE T.TYPE_ = 'moneyType' AND T.DELETE_ <> 1 ORDER BY T.SEQ_NO_ rel=. Mandatory=False; Pattern=T_MDM_MC_MARS.ITEMVALUE; SQL=SELECT value, text, parentValue FROM t_mdm_mc_mars T WHERE T.TYPE_ = 'moneyType' AND T.DELETE_ <> 1 ORDER BY T.SEQ_NO_ rel=.). Mandatory=False.
        /// </summary>
        public string MoneyTypeName { get; set; }

        /// <summary>
        /// 结算机构(value, text, parentValue). Mandatory=False.
        /// </summary>
        public string SettlementOrgId { get; set; }

        /// <summary>
        /// 结算中心(机构ID). Mandatory=False.
        /// </summary>
        public string SettlementCenterId { get; set; }

        /// <summary>
        /// 公司网站. Mandatory=False; Pattern=^(http:\//www\.|https:\//www\.|http:\//|https:\/\/)?[a-z0-9]+([\-\.]{1}[a-z0-9]+)*\.[a-z]{2,5}(:\d{1,5})?(\/.)?$.
        /// </summary>
        public string OrgWebsite { get; set; }

        /// <summary>
        /// 操作出入库的仓库ID. Mandatory=False.
        /// </summary>
        public string WarehouseId { get; set; }

        /// <summary>
        /// 一级警戒额度(线). Mandatory=False.
        /// </summary>
        public double FirstAlarmAmount { get; set; }

        /// <summary>
        /// 二级警戒额度(线). Mandatory=False.
        /// </summary>
        public double SecondAlarmAmount { get; set; }

        /// <summary>
        /// 账户余额预警控制(引用T_MDM_MC_MARS字典表中字段ITEMVALUE值, min=7; max=50, SQL=SELECT value, text, parentValue FROM t_mdm_mc_mars T WHERE T.TYPE_ = 'balanceAlarmControl' AND T.DELETE_ <> 1 ORDER BY T.SEQ_NO_ rel=. Mandatory=False; Pattern=T_MDM_MC_MARS.ITEMVALUE; SQL=SELECT value, text, parentValue FROM t_mdm_mc_mars T WHERE T.TYPE_ = 'balanceAlarmControl' AND T.DELETE_ <> 1 ORDER BY T.SEQ_NO_ rel=.). Mandatory=False.
        /// </summary>
        public string BalanceAlarmControl { get; set; }

        /// <summary>
        /// 账户余额预警控制名称(引用T_MDM_MC_MARS字典表中字段ITEMVALUE值, min=7; max=50, SQL=SELECT value, text, parentValue FROM t_mdm_mc_mars T WHERE T.TYPE_ = 'balanceAlarmControl' AND T.DELETE_ <> 1 ORDER BY T.SEQ_NO_ rel=. Mandatory=False; Pattern=T_MDM_MC_MARS.ITEMVALUE; SQL=SELECT value, text, parentValue FROM t_mdm_mc_mars T WHERE T.TYPE_ = 'balanceAlarmControl' AND T.DELETE_ <> 1 ORDER BY T.SEQ_NO_ rel=.). Mandatory=False.
        /// </summary>
        public string BalanceAlarmControlName { get; set; }

        /// <summary>
        /// 账户余额启用日期. Mandatory=False.
        /// </summary>
        public string AlarmDate { get; set; }
    }
}
