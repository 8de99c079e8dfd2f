/*
 * Carries a penalty amount linked to a quality-item major category code, together with a delete
 * flag, creator and updater details, a free-text record of what changed, and a remark. Each value
 * is kept in a private nullable field behind a property that does nothing but get and set it.
 * Unlike the neighbouring criteria, it declares no base class, so its only members are the ones
 * listed here plus those inherited from object.
 */
using System;

namespace C5.CRM.Service.Contract.Criterion
{
    /// <summary>
    /// No constructor and no initializers, so a new instance has every value null until a caller
    /// sets it.
    /// </summary>
    public class QualityAmountConfigurationCriterion
    {
        string m_id;
        /// <summary>
        /// IsDelete is an int? code. The setter accepts null or any integer, not only the two
        /// documented values.
        /// </summary>
        int? m_isDelete;
        /// <summary>
        /// BigCode and PenaltyAmount form one code/amount pair per instance. The amount is a
        /// double? and is not checked for being non-negative.
        /// </summary>
        int? m_bigCode;
        double? m_penaltyAmount;
        string m_createUserCode;
        string m_createUserName;
        string m_createStationCode;
        DateTime? m_createTime;
        string m_updateStationCode;
        string m_updateUserCode;
        string m_updateUserName;
        DateTime? m_updateTime;
        /// <summary>
        /// UpdateContent is free text kept alongside the updater fields, with no fixed format
        /// imposed here.
        /// </summary>
        string m_updateContent;
        string m_remark;
        /// <summary>
        /// ID
        /// </summary>

        public string Id
        {
            // The getter returns the field and the setter overwrites it unchanged. Every property
            // in this class follows this pattern.
            get { return m_id; }
            set { m_id = value; }
        }
        /// <summary>
        /// 删除标识 1-已删除 0-未删除
        /// </summary>

        public int? IsDelete
        {
            get { return m_isDelete; }
            set { m_isDelete = value; }
        }
        /// <summary>
        /// 质检项大类
        /// </summary>

        public int? BigCode
        {
            get { return m_bigCode; }
            set { m_bigCode = value; }
        }
        /// <summary>
        /// 扣款金额
        /// </summary>

        public double? PenaltyAmount
        {
            get { return m_penaltyAmount; }
            set { m_penaltyAmount = value; }
        }
        /// <summary>
        /// 创建人工号
        /// </summary>

        public string CreateUserCode
        {
            get { return m_createUserCode; }
            set { m_createUserCode = value; }
        }
        /// <summary>
        /// 创建人姓名
        /// </summary>

        public string CreateUserName
        {
            get { return m_createUserName; }
            set { m_createUserName = value; }
        }
        /// <summary>
        /// 创建人网点code
        /// </summary>

        public string CreateStationCode
        {
            get { return m_createStationCode; }
            set { m_createStationCode = value; }
        }
        /// <summary>
        /// 创建时间
        /// </summary>

        public DateTime? CreateTime
        {
            get { return m_createTime; }
            set { m_createTime = value; }
        }
        /// <summary>
        /// 修改人网点编码
        /// </summary>

        public string UpdateStationCode
        {
            get { return m_updateStationCode; }
            set { m_updateStationCode = value; }
        }
        /// <summary>
        /// 修改人工号
        /// </summary>

        public string UpdateUserCode
        {
            get { return m_updateUserCode; }
            set { m_updateUserCode = value; }
        }
        /// <summary>
        /// 修改人姓名
        /// </summary>

        public string UpdateUserName
        {
            get { return m_updateUserName; }
            set { m_updateUserName = value; }
        }
        /// <summary>
        /// 修改时间
        /// </summary>

        public DateTime? UpdateTime
        {
            get { return m_updateTime; }
            set { m_updateTime = value; }
        }
        /// <summary>
        /// 修改内容
        /// </summary>

        public string UpdateContent
        {
            get { return m_updateContent; }
            // Stores the text exactly as given, with no trimming or length limit.
            set { m_updateContent = value; }
        }
        /// <summary>
        /// 备注
        /// </summary>

        public string Remark
        {
            get { return m_remark; }
            set { m_remark = value; }
        }
    }
}
