/*
 * Holds one configuration record pairing a BigCode with a PenaltyAmount, plus who created and last
 * changed it and when. Each property simply reads or writes its own private field, with no checks
 * or derived values. The class has no base class and no methods, and nothing here keeps BigCode
 * unique across records.
 */
using System;

namespace C5.CRM.Service.Contract.Model
{
    public class QualityAmountConfigurationInfo
    {
        private string m_id;
        /// <summary>
        /// ID
        /// </summary>
        public string Id
        {
            get { return m_id; }
            set { m_id = value; }
        }
        private int? m_isDelete;
        /// <summary>
        /// 删除标识,0正常1删除
        /// </summary>
        public int? IsDelete
        {
            // Null is distinct from both documented values, so code that treats only 1 as deleted
            // will keep a record whose flag is null.
            get { return m_isDelete; }
            set { m_isDelete = value; }
        }
        private int? m_bigCode;
        /// <summary>
        /// 大项编码
        /// </summary>
        public int? BigCode
        {
            // A nullable int, so a record may have no code at all. Two records with the same code
            // can both exist, and this class does nothing to choose between them.
            get { return m_bigCode; }
            set { m_bigCode = value; }
        }
        private double? m_penaltyAmount;
        /// <summary>
        /// 处罚金额
        /// </summary>
        public double? PenaltyAmount
        {
            // A nullable double: null means no amount was configured, which differs from 0. As a
            // binary double, an amount such as 0.1 is not held exactly.
            get { return m_penaltyAmount; }
            set { m_penaltyAmount = value; }
        }
        private string m_createUserCode;
        /// <summary>
        /// 添加员工工号
        /// </summary>
        public string CreateUserCode
        {
            get { return m_createUserCode; }
            set { m_createUserCode = value; }
        }
        private string m_createUserName;
        /// <summary>
        /// 添加员工姓名
        /// </summary>
        public string CreateUserName
        {
            get { return m_createUserName; }
            set { m_createUserName = value; }
        }
        private string m_createStationCode;
        /// <summary>
        /// 添加网点编码
        /// </summary>
        public string CreateStationCode
        {
            get { return m_createStationCode; }
            set { m_createStationCode = value; }
        }
        private DateTime? m_createTime;
        /// <summary>
        /// 添加时间
        /// </summary>
        public DateTime? CreateTime
        {
            get { return m_createTime; }
            set { m_createTime = value; }
        }
        private string m_updateStationCode;
        /// <summary>
        /// 修改网点编码
        /// </summary>
        public string UpdateStationCode
        {
            // The update fields start null on a new instance and are not filled in from the create
            // fields.
            get { return m_updateStationCode; }
            set { m_updateStationCode = value; }
        }
        private string m_updateUserCode;
        /// <summary>
        /// 修改工号
        /// </summary>
        public string UpdateUserCode
        {
            get { return m_updateUserCode; }
            set { m_updateUserCode = value; }
        }
        private string m_updateUserName;
        /// <summary>
        /// 修改姓名
        /// </summary>
        public string UpdateUserName
        {
            get { return m_updateUserName; }
            set { m_updateUserName = value; }
        }
        private DateTime? m_updateTime;
        /// <summary>
        /// 修改时间
        /// </summary>
        public DateTime? UpdateTime
        {
            get { return m_updateTime; }
            set { m_updateTime = value; }
        }
        private string m_updateContent;
        /// <summary>
        /// 修改内容
        /// </summary>
        public string UpdateContent
        {
            // Free text replaced on each set; it keeps no history of earlier changes.
            get { return m_updateContent; }
            set { m_updateContent = value; }
        }
        private string m_remark;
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
