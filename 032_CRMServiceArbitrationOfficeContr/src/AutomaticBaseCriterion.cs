/*
 * Describes an employee's automatic transfer quota record. It holds the identity and station of
 * the employee, two pairs of counts (a configured quota and an existing count for problem items,
 * and the same for appeal items), an appeal dispatch switch, a category code and create/modify
 * audit data. Each property passes straight through to its private field. No member compares, adds
 * or limits these counts, so whatever the caller sets is what is carried.
 */
using System;

namespace CRM.Service.ArbitrationOffice.Contract
{
    /// <summary>
    /// 自动搬转员工配额关系 实体
    /// </summary>
    [Serializable]
    public class AutomaticBaseCriterion
    {
        #region Model
        /// <summary>
        /// Unlike the application type key, this key is a string, so it must not be converted to a
        /// number when copied between the two kinds of record.
        /// </summary>
        private string m_id;
        /// <summary>
        /// UserId and UserCode are separate fields with separate properties despite similar
        /// documentation. Setting one leaves the other untouched, so a query that fills only one of
        /// them carries null in the other.
        /// </summary>
        private string m_userid;
        private string m_usercode;
        private string m_stationcode;
        private string m_deptid;
        /// <summary>
        /// Quota and ExistingQuota are independent nullable decimals. With Quota 10 and
        /// ExistingQuota 12, both are kept exactly as set, because no setter checks one against the
        /// other.
        /// </summary>
        private decimal? m_quota;
        private decimal? m_existingquota;
        private string m_deletetag;
        private string m_createuserid;
        private string m_createusercode;
        /// <summary>
        /// The date fields here are named CreateDate and ModifyDate, whereas the application type
        /// classes use CreateTime and ModifyTime; mapping code has to pair these names by hand.
        /// </summary>
        private DateTime? m_createdate;
        private string m_createstationcode;
        private string m_createstationname;
        private string m_username;
        private string m_modifyusercode;
        private string m_modifystationcode;
        private DateTime? m_modifydate;
        private decimal? m_versionno;
        /// <summary>
        /// The appeal pair follows the same pattern as the problem item pair: two nullable decimals
        /// with no relation enforced between them.
        /// </summary>
        private decimal? m_appealquota;
        private decimal? m_appealexistingquota;
        /// <summary>
        /// The switch is a nullable decimal rather than a bool, so any number, or null, can be
        /// stored; this class does not define which values mean on or off.
        /// </summary>
        private decimal? m_isappealswitch;
        /// <summary>
        /// This field backs the BigApplyType property, not a property named ApplyType. Renaming
        /// either side needs care to keep them paired.
        /// </summary>
        private string m_applytype;
        /// <summary>
        /// 自动搬转员工数据
        /// </summary>
        public string Id
        {
            set { m_id = value; }
            get { return m_id; }
        }
        /// <summary>
        /// 员工编码
        /// </summary>
        public string UserId
        {
            set { m_userid = value; }
            get { return m_userid; }
        }
        /// <summary>
        /// 员工编码
        /// </summary>
        public string UserCode
        {
            set { m_usercode = value; }
            get { return m_usercode; }
        }
        /// <summary>
        /// 网点编码
        /// </summary>
        public string StationCode
        {
            set { m_stationcode = value; }
            get { return m_stationcode; }
        }

        /// <summary>
        /// 员工所属部门ITCODE
        /// </summary>
        public string DeptId
        {
            set { m_deptid = value; }
            get { return m_deptid; }
        }

        /// <summary>
        /// 问题件配置
        /// </summary>
        public decimal? Quota
        {
            set { m_quota = value; }
            get { return m_quota; }
        }
        /// <summary>
        /// 现有问题件
        /// </summary>
        public decimal? ExistingQuota
        {
            set { m_existingquota = value; }
            get { return m_existingquota; }
        }
        /// <summary>
        /// 删除标记
        /// </summary>
        public string DeleteTag
        {
            set { m_deletetag = value; }
            get { return m_deletetag; }
        }
        /// <summary>
        /// 创建者Id
        /// </summary>
        public string CreateUserId
        {
            set { m_createuserid = value; }
            get { return m_createuserid; }
        }
        /// <summary>
        /// 创建员工编码
        /// </summary>
        public string CreateUserCode
        {
            set { m_createusercode = value; }
            get { return m_createusercode; }
        }
        /// <summary>
        /// 创建日期
        /// </summary>
        public DateTime? CreateDate
        {
            set { m_createdate = value; }
            get { return m_createdate; }
        }
        /// <summary>
        /// 创建网点编码
        /// </summary>
        public string CreateStationCode
        {
            set { m_createstationcode = value; }
            get { return m_createstationcode; }
        }
        /// <summary>
        /// 创建网点名称
        /// </summary>
        public string CreateStationName
        {
            set { m_createstationname = value; }
            get { return m_createstationname; }
        }
        /// <summary>
        /// 员工名称
        /// </summary>
        public string UserName
        {
            set { m_username = value; }
            get { return m_username; }
        }
        /// <summary>
        /// 修改员工编码
        /// </summary>
        public string ModifyUserCode
        {
            set { m_modifyusercode = value; }
            get { return m_modifyusercode; }
        }
        /// <summary>
        /// 修改网点编码
        /// </summary>
        public string ModifyStationCode
        {
            set { m_modifystationcode = value; }
            get { return m_modifystationcode; }
        }
        /// <summary>
        /// 修改日期
        /// </summary>
        public DateTime? ModifyDate
        {
            set { m_modifydate = value; }
            get { return m_modifydate; }
        }
        /// <summary>
        /// 版本号
        /// </summary>
        public decimal? VersionNo
        {
            set { m_versionno = value; }
            get { return m_versionno; }
        }

        /// <summary>
        /// 申诉件配置
        /// </summary>
        public decimal? AppealQuota
        {
            set { m_appealquota = value; }
            get { return m_appealquota; }
        }
        /// <summary>
        /// 现有申诉件
        /// </summary>
        public decimal? AppealExistingQuota
        {
            set { m_appealexistingquota = value; }
            get { return m_appealexistingquota; }
        }
        /// <summary>
        /// 是否开启申诉派单
        /// </summary>
        public decimal? IsAppealSwitch
        {
            set { m_isappealswitch = value; }
            get { return m_isappealswitch; }
        }

        /// <summary>
        /// 申请件大类型
        /// </summary>
        public string BigApplyType
        {
            // The category arrives as a string here; elsewhere the same concept appears as a
            // decimal, so values have to be converted when moving between the two.
            set { m_applytype = value; }
            get { return m_applytype; }
        }
        #endregion Model

    }
}
