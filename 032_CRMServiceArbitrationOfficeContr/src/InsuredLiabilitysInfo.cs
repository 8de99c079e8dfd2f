/*
 * Holds one liability-handling record for an insured claim: the responsible station, penalty
 * amount, result state, and who handled it and when. It is a serializable object of private fields
 * behind plain get/set properties with no logic or validation. It has the same members as
 * InsuredLiabilitysCriterion except HistoryId, and none of its properties carries a ConvertEntity
 * tag.
 */
using System;
using NORRAREL.Framework.Utility.Extends;

namespace CRM.Service.ArbitrationOffice.Contract
{
    // 保价索赔 责任站点处理

    /// <summary>
    /// [保价索赔责任处理] - 实体信息。
    /// </summary>
    [System.Serializable()]
    public class InsuredLiabilitysInfo
    {
        #region - Private Members -

        /// <summary>
        /// Id and InsuredApplyId are free strings; nothing here requires InsuredApplyId to match an
        /// existing application.
        /// </summary>
        private string m_id;
        private string m_insuredapplyid;
        private string m_liabilitystationid;
        /// <summary>
        /// Amercement as a nullable decimal keeps money exact; null means no amount was recorded,
        /// not zero.
        /// </summary>
        private System.Nullable<decimal> m_amercement;
        /// <summary>
        /// State is a numeric code in a nullable decimal, and this class does not limit its values.
        /// </summary>
        private System.Nullable<decimal> m_state;
        /// <summary>
        /// A plain bool, so a new record holds false and never null, unlike the nullable State and
        /// VersionNo.
        /// </summary>
        private bool m_deletetag;
        /// <summary>
        /// ArbitrageDate stays null until set; the class fills in no default time.
        /// </summary>
        private System.Nullable<System.DateTime> m_arbitragedate;
        private string m_arbitragestationid;
        private string m_arbitragestationname;
        private string m_arbitrageusercode;
        private string m_arbitrageusername;
        /// <summary>
        /// LiabilityStationName sits apart from LiabilityStationId, and the class does not keep the
        /// two in step.
        /// </summary>
        private string m_liabilitystationname;
        private string m_extend1;
        private string m_extend2;
        private string m_extend3;
        private System.Nullable<decimal> m_versionno;
        /// <summary>
        /// A plain bool like DeleteTag, defaulting to false.
        /// </summary>
        private bool m_iscomplete;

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
        #endregion
    }
}
