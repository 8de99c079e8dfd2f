/*
 * Describes one processing-method entry: a name, optional penalty and reward amounts, a delete
 * tag, and creator and last-modifier audit stamps. Every property passes its value straight
 * through, and the class is marked [Serializable].
 */
using System;

namespace CRM.Service.ArbitrationOffice.Contract
{
    /// <summary>
    /// 类名：ProcessTypeCriterion
    /// 描述：处理方式代码表
    /// </summary>
    [Serializable]
    public class ProcessTypeCriterion
    {
        private string m_id;
        /// <summary>
        /// 标识编号
        /// </summary>
        public string Id
        {
            get { return m_id; }
            set { m_id = value; }
        }
        private string m_typename;
        /// <summary>
        /// 处理方式名称
        /// </summary>
        public string TypeName
        {
            get { return m_typename; }
            set { m_typename = value; }
        }
        /// <summary>
        /// double? keeps null apart from 0, so an unset penalty is not the same as a zero penalty.
        /// </summary>
        private double? m_amercement;
        /// <summary>
        /// 处罚金额
        /// </summary>
        public double? Amercement
        {
            get { return m_amercement; }
            set { m_amercement = value; }
        }
        private double? m_awardamount;
        /// <summary>
        /// 奖励金额
        /// </summary>
        public double? Awardamount
        {
            get { return m_awardamount; }
            set { m_awardamount = value; }
        }
        /// <summary>
        /// Holds three states: true, false and null. EntityConvert.ConverEntity turns a null here
        /// into false.
        /// </summary>
        private bool? m_deletetag;
        /// <summary>
        /// 删除标签
        /// </summary>
        public bool? DeleteTag
        {
            get { return m_deletetag; }
            set { m_deletetag = value; }
        }
        private string m_createusercode;
        /// <summary>
        /// 创建人编码
        /// </summary>
        public string CreateUserCode
        {
            get { return m_createusercode; }
            set { m_createusercode = value; }
        }
        private string m_createorgcode;
        /// <summary>
        /// 创建单位编码
        /// </summary>
        public string CreateOrgCode
        {
            get { return m_createorgcode; }
            set { m_createorgcode = value; }
        }
        /// <summary>
        /// Creation and modification times are nullable and are set only by callers.
        /// </summary>
        private DateTime? m_createtime;
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime? CreateTime
        {
            get { return m_createtime; }
            set { m_createtime = value; }
        }
        private string m_modifyusercode;
        /// <summary>
        /// 最后修改人编码
        /// </summary>
        public string ModifyUserCode
        {
            get { return m_modifyusercode; }
            set { m_modifyusercode = value; }
        }
        private string m_modifyorgcode;
        /// <summary>
        /// 最后修改单位编码
        /// </summary>
        public string ModifyOrgCode
        {
            get { return m_modifyorgcode; }
            set { m_modifyorgcode = value; }
        }
        private DateTime? m_modifytime;
        /// <summary>
        /// 最后修改时间
        /// </summary>
        public DateTime? ModifyTime
        {
            get { return m_modifytime; }
            set { m_modifytime = value; }
        }
        /// <summary>
        /// decimal? here, while ExpIssueInfo keeps its VersionNo as text.
        /// </summary>
        private decimal? m_versionno;
        /// <summary>
        /// 版本号
        /// </summary>
        public decimal? VersionNo
        {
            get { return m_versionno; }
            set { m_versionno = value; }
        }
    }
}
