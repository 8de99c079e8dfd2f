/*
 * Holds one temporary automatic transfer entry linking a handler to an application record, with a
 * remark, creation time, handler name, count, category and district. Each property except Count
 * writes a private field. Count is an auto-property. The #region only groups code in the editor
 * and has no effect on behaviour.
 */
using System;

namespace CRM.Service.ArbitrationOffice.Contract
{
    /// <summary>
    /// 自动搬转个人配额表 实体
    /// </summary>
    [Serializable]
    public class AutomaticTempCriterion
    {
        #region Model
        private string m_id;
        private string m_processusercode;
        private string m_applyid;
        private string m_remark;
        private DateTime? m_createtime;
        private string m_processusername;
        /// <summary>
        /// Stored as a string with no check, so values other than the two documented codes pass
        /// through.
        /// </summary>
        private string m_bigType;
        /// <summary>
        /// District id and name are set independently; filling one does not look up or fill the
        /// other.
        /// </summary>
        private string m_districtid;
        private string m_districtname;
        /// <summary>
		/// 自动搬转临时数据主键
        /// </summary>
        public string Id
        {
            set { m_id = value; }
            get { return m_id; }
        }
        /// <summary>
        /// 办理人工号
        /// </summary>
        public string ProcessUserCode
        {
            set { m_processusercode = value; }
            get { return m_processusercode; }
        }
        /// <summary>
        /// 问题件处理表主键
        /// </summary>
        public string ApplyId
        {
            set { m_applyid = value; }
            get { return m_applyid; }
        }
        /// <summary>
        /// 搬转备注
        /// </summary>
        public string Remark
        {
            set { m_remark = value; }
            get { return m_remark; }
        }
        /// <summary>
        /// 创建日期
        /// </summary>
        public DateTime? CreateTime
        {
            set { m_createtime = value; }
            get { return m_createtime; }
        }
        #endregion Model

        /// <summary>
        /// 办理人姓名
        /// </summary>
        public string ProcessUserName
        {
            set { m_processusername = value; }
            get { return m_processusername; }
        }
        /// <summary>
        /// 配置数量
        /// </summary>
        public int? Count
        {
            // Nullable int with compiler-generated storage, so it reads null until something
            // assigns it, rather than 0.
            set;
            get;
        }

        /// <summary>
        /// 申请件大类型 1=客户服务类 2=市场类
        /// </summary>
        public string BigType
        {
            set { m_bigType = value; }
            get { return m_bigType; }
        }

        /// <summary>
        /// 行政区域
        /// </summary>
        public string DistrictId
        {
            set { m_districtid = value; }
            get { return m_districtid; }
        }

        /// <summary>
        /// 行政区域
        /// </summary>
        public string DistrictName
        {
            set { m_districtname = value; }
            get { return m_districtname; }
        }
    }
}
