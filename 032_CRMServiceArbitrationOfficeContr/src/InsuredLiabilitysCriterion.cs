/*
 * Holds the filter values for looking up liability-handling records of an insured claim. It is a
 * serializable object with one private field per property, each behind a plain get/set with no
 * logic or validation. Its members match InsuredLiabilitysInfo field for field, plus HistoryId.
 */
namespace CRM.Service.ArbitrationOffice.Contract
{
    /// <summary>
    /// [保价索赔责任处理] - 查询条件实体。
    /// </summary>
    [System.Serializable()]
    public class InsuredLiabilitysCriterion
    {
        #region - Private Members -

        /// <summary>
        /// Every field defaults to null except the two plain bools. An unfilled criterion therefore
        /// still carries false for DeleteTag and IsComplete.
        /// </summary>
        private string m_id;
        /// <summary>
        /// A free string; nothing here checks that it matches an existing application Id.
        /// </summary>
        private string m_insuredapplyid;
        private string m_liabilitystationid;
        /// <summary>
        /// Amercement is a nullable decimal, so null (no amount given) and 0 are different values
        /// here.
        /// </summary>
        private System.Nullable<decimal> m_amercement;
        private System.Nullable<decimal> m_state;
        /// <summary>
        /// A plain bool, not bool?, so there is no unset state: a criterion built without touching
        /// it holds false.
        /// </summary>
        private bool m_deletetag;
        /// <summary>
        /// A single nullable date rather than a from/to pair, so it can carry only one point in
        /// time.
        /// </summary>
        private System.Nullable<System.DateTime> m_arbitragedate;
        private string m_arbitragestationid;
        private string m_arbitragestationname;
        private string m_arbitrageusercode;
        private string m_arbitrageusername;
        private string m_liabilitystationname;
        private string m_extend1;
        private string m_extend2;
        private string m_extend3;
        private System.Nullable<decimal> m_versionno;
        /// <summary>
        /// A plain bool like DeleteTag, defaulting to false rather than null.
        /// </summary>
        private bool m_iscomplete;
        /// <summary>
        /// HistoryId appears here but not in InsuredLiabilitysInfo, so copying values between the
        /// two types by matching names leaves it behind.
        /// </summary>
        private string m_historyid;

        #endregion

        #region - Public Properties -
        /// <summary>
        /// ID
        /// </summary>
        public string Id { get { return m_id; } set { m_id = value; } }
        /// <summary>
        /// 理赔申请ID
        /// </summary>
        public string InsuredApplyId { get { return m_insuredapplyid; } set { m_insuredapplyid = value; } }
        /// <summary>
        /// 责任站点ID
        /// </summary>
        public string LiabilityStationId { get { return m_liabilitystationid; } set { m_liabilitystationid = value; } }
        /// <summary>
        /// 处罚金额
        /// </summary>
        public System.Nullable<decimal> Amercement { get { return m_amercement; } set { m_amercement = value; } }
        /// <summary>
        /// 处理结果
        /// </summary>
        public System.Nullable<decimal> State { get { return m_state; } set { m_state = value; } }
        /// <summary>
        /// 删除标识
        /// </summary>
        public bool DeleteTag { get { return m_deletetag; } set { m_deletetag = value; } }
        /// <summary>
        /// 处理时间
        /// </summary>
        public System.Nullable<System.DateTime> ArbitrageDate { get { return m_arbitragedate; } set { m_arbitragedate = value; } }
        /// <summary>
        /// 处理站点ID
        /// </summary>
        public string ArbitrageStationId { get { return m_arbitragestationid; } set { m_arbitragestationid = value; } }
        /// <summary>
        /// 处理站点
        /// </summary>
        public string ArbitrageStationName { get { return m_arbitragestationname; } set { m_arbitragestationname = value; } }
        /// <summary>
        /// 处理人编码
        /// </summary>
        public string ArbitrageUserCode { get { return m_arbitrageusercode; } set { m_arbitrageusercode = value; } }
        /// <summary>
        /// 处理人名称
        /// </summary>
        public string ArbitrageUserName { get { return m_arbitrageusername; } set { m_arbitrageusername = value; } }
        /// <summary>
        /// 责任站点名称
        /// </summary>
        public string LiabilityStationName { get { return m_liabilitystationname; } set { m_liabilitystationname = value; } }
        /// <summary>
        /// 拓展字段1
        /// </summary>
        public string Extend1 { get { return m_extend1; } set { m_extend1 = value; } }
        /// <summary>
        /// 拓展字段2
        /// </summary>
        public string Extend2 { get { return m_extend2; } set { m_extend2 = value; } }
        /// <summary>
        /// 拓展字段3
        /// </summary>
        public string Extend3 { get { return m_extend3; } set { m_extend3 = value; } }
        /// <summary>
        /// 版本号
        /// </summary>
        public System.Nullable<decimal> VersionNo { get { return m_versionno; } set { m_versionno = value; } }
        /// <summary>
        /// 是否完整
        /// </summary>
        public bool IsComplete { get { return m_iscomplete; } set { m_iscomplete = value; } }
        /// <summary>
        /// 历史ID
        /// </summary>
        public string HistoryId { get { return m_historyid; } set { m_historyid = value; } }
        #endregion
    }
}
