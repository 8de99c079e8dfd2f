/*
 * Carries one application type row: its key, sort order, handling department, name, delete marker,
 * input control name and create/modify audit data. Each property reads or writes its own private
 * field with no checks. The exception is DeleteTagString, an auto-property with its own
 * compiler-generated storage. It largely mirrors ApplyTypeCriterion, so a change to one usually
 * needs the same change in the other wherever values are copied between them.
 */
using System;

namespace CRM.Service.ArbitrationOffice.Contract
{
    /// <summary>
    /// 申请件类型表 实体
    /// </summary>
    [Serializable]
    public class ApplyTypeInfo
    {
        #region Model
        private decimal? m_id;
        /// <summary>
        /// Nullable decimal, so a row without a sort order holds null; code that orders rows by
        /// this value has to decide where nulls go.
        /// </summary>
        private decimal? m_sortNumber;
        private string m_dealdepartmentid;
        private string m_dealdepartmentname;
        private string m_applytypename;
        /// <summary>
        /// This field backs DeleteTag only. DeleteTagString has separate storage, so setting one
        /// never changes the other. For example, DeleteTag = "Y" leaves DeleteTagString null until
        /// it is assigned itself.
        /// </summary>
        private string m_deletetag;
        private string m_inputcontrol;
        private string m_createusercode;
        private string m_createorgcode;
        private DateTime? m_createtime;
        private string m_modifyusercode;
        private string m_modifyorgcode;
        private DateTime? m_modifytime;
        /// <summary>
        /// The version number is stored as given and is not bumped by any setter here, so the code
        /// that writes records must maintain it.
        /// </summary>
        private decimal? m_versionno;
        /// <summary>
        /// 问题件类型主键
        /// </summary>
        public decimal? Id
        {
            // The setter accepts null, so an object can be built before its key is known.
            set { m_id = value; }
            get { return m_id; }
        }

        /// <summary>
        /// 排序号
        /// </summary>
        public decimal? SortNumber
        {
            set { m_sortNumber = value; }
            get { return m_sortNumber; }
        }
        /// <summary>
        /// 处理部门编号
        /// </summary>
        public string DealDepartmentId
        {
            set { m_dealdepartmentid = value; }
            get { return m_dealdepartmentid; }
        }
        /// <summary>
        /// 处理部门名称
        /// </summary>
        public string DealDepartmentName
        {
            set { m_dealdepartmentname = value; }
            get { return m_dealdepartmentname; }
        }
        /// <summary>
        /// 问题件类型名称
        /// </summary>
        public string ApplyTypeName
        {
            set { m_applytypename = value; }
            get { return m_applytypename; }
        }
        /// <summary>
        /// 问题件类型删除标记:Y或者T,Y:未删除，T：已删除
        /// </summary>
        public string DeleteTag
        {
            set { m_deletetag = value; }
            get { return m_deletetag; }
        }

        /// <summary>
        /// 问题件类型删除标记:Y或者T,Y:未删除，T：已删除
        /// </summary>
        public string DeleteTagString { get; set; }


        /// <summary>
        /// 页面操作控件名称
        /// </summary>
        public string InputControl
        {
            set { m_inputcontrol = value; }
            get { return m_inputcontrol; }
        }
        /// <summary>
        /// 创建人员编号
        /// </summary>
        public string CreateUserCode
        {
            set { m_createusercode = value; }
            get { return m_createusercode; }
        }
        /// <summary>
        /// 创建网点编号
        /// </summary>
        public string CreateOrgCode
        {
            set { m_createorgcode = value; }
            get { return m_createorgcode; }
        }
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime? CreateTime
        {
            set { m_createtime = value; }
            get { return m_createtime; }
        }
        /// <summary>
        /// 修改人员编号
        /// </summary>
        public string ModifyUserCode
        {
            set { m_modifyusercode = value; }
            get { return m_modifyusercode; }
        }
        /// <summary>
        /// 修改网点编号
        /// </summary>
        public string ModifyOrgCode
        {
            set { m_modifyorgcode = value; }
            get { return m_modifyorgcode; }
        }
        /// <summary>
        /// 修改时间
        /// </summary>
        public DateTime? ModifyTime
        {
            set { m_modifytime = value; }
            get { return m_modifytime; }
        }
        /// <summary>
        /// 版本号
        /// </summary>
        public decimal? VersionNo
        {
            set { m_versionno = value; }
            get { return m_versionno; }
        }
        #endregion Model
    }
}
