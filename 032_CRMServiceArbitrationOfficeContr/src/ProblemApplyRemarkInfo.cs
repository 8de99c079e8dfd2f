/*
 * Carries one processing remark on a problem record: the writer's name and staff code, the time,
 * the text and a deleted flag. Every property reads and writes its private field directly with no
 * validation, so nulls and empty strings pass through unchanged.
 */
using System;

namespace CRM.Service.ArbitrationOffice.Contract
{
    /// <summary>
    /// [Serializable] lets runtime formatters copy the private fields directly, so renaming or
    /// retyping a field changes that stored form.
    /// </summary>
    [Serializable]
    public class ProblemApplyRemarkInfo
    {
        #region 变量定义
        //Id
        private string m_id;
        //外键
        private string m_applyid;
        //姓名
        private string m_processremarkname;
        //工号
        private string m_processremarkcode;
        //时间
        private DateTime? m_processremarkdate;
        //内容
        private string m_processremark;
        //是否删除
        private bool m_deleteTag;
        #endregion
        #region 字段属性
        /// <summary>
        /// Gets and sets the Id.
        /// </summary>
        public string Id
        {
            get { return m_id; }
            set
            {
                m_id = value;
            }
        }
        /// <summary>
        /// 外键
        /// </summary>
        public string ApplyId
        {
            get { return m_applyid; }
            set
            {
                m_applyid = value;
            }
        }
        /// <summary>
        /// 姓名
        /// </summary>
        public string ProcessRemarkName
        {
            get { return m_processremarkname; }
            set
            {
                m_processremarkname = value;
            }
        }
        /// <summary>
        /// 工号
        /// </summary>
        public string ProcessRemarkCode
        {
            get { return m_processremarkcode; }
            set
            {
                m_processremarkcode = value;
            }
        }
        /// <summary>
        /// 时间
        /// </summary>
        public DateTime? ProcessRemarkDate
        {
            // The time is nullable, so a remark without one stays null rather than
            // DateTime.MinValue.
            get { return m_processremarkdate; }
            set
            {
                m_processremarkdate = value;
            }
        }

        /// <summary>
        /// 内容
        /// </summary>
        public string ProcessRemark
        {
            get { return m_processremark; }
            set
            {
                m_processremark = value;
            }
        }
        /// <summary>
        /// 是否删除 true-删除 false-未删除
        /// </summary>
        public bool DeleteTag
        {
            // A plain bool, unlike the string delete tags on other records, so a new instance
            // starts as false (not deleted) until set.
            get { return m_deleteTag; }
            set
            {
                m_deleteTag = value;
            }
        }
        #endregion
    }
}
