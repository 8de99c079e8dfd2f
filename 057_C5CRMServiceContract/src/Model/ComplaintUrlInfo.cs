/*
 * Carries one generated complaint link together with its creator, a usage count and a remark. Each
 * property reads and writes only its own private field, without validation or derived values. The
 * record has two separate string identifiers, Id and ComplaintUrlId, and two separate station
 * fields for the creator, none of which are filled from the others.
 */
using NORRAREL.Framework.Client;
using NORRAREL.Framework.Wcf;
using C5.Common;
using C5.CRM.Common;
using System;

namespace C5.CRM.Service.Contract.Model
{
    public class ComplaintUrlInfo : CrmExtendInfo
    {
        /// <summary>
        /// 主键
        /// </summary>
		private System.String m_id;

        /// <summary>
        /// 投诉链接
        /// </summary>
        private string m_complaintUrl;

        /// <summary>
        /// 创建人名称
        /// </summary>
        private string m_createUserName;

        /// <summary>
        /// 使用数量
        /// </summary>
        private System.Byte? m_useCount;

        /// <summary>
        /// 创建时间
        /// </summary>
        private System.DateTime? m_createTime;

        /// <summary>
        /// 备注
        /// </summary>
        private string m_remark;

        /// <summary>
        /// 生成投诉链接员工工号
        /// </summary>
        private string m_createUserCode;

        /// <summary>
        /// 生成投诉链接员工站点
        /// </summary>
        private string m_createUserStation;

        /// <summary>
        /// 投诉链接ID
        /// </summary>
        private string m_complaintUrlId;

        /// <summary>
        /// 生成投诉链接员工站点代码
        /// </summary>
        private string m_createUserStationCode;

        /// <summary>
        /// 主键
        /// </summary>
		public System.String Id
        {
            // Primary key as a plain string; null on a new object until a caller assigns it.
            get { return m_id; }
            set { m_id = value; }
        }

        /// <summary>
        /// 投诉链接
        /// </summary>
        public string ComplaintUrl
        {
            // Stored as given; no format or emptiness check is made.
            get { return m_complaintUrl; }
            set { m_complaintUrl = value; }
        }

        /// <summary>
        /// 创建人名称
        /// </summary>
        public string CreateUserName
        {
            get { return m_createUserName; }
            set { m_createUserName = value; }
        }

        /// <summary>
        /// 使用数量
        /// </summary>
        public System.Byte? UseCount
        {
            // A nullable byte, so it holds null or 0 to 255. Arithmetic on it yields int, and
            // casting 255 + 1 back to byte gives 0 in an unchecked context or throws in a checked
            // one.
            get { return m_useCount; }
            set { m_useCount = value; }
        }

        /// <summary>
        /// 创建时间
        /// </summary>
        public System.DateTime? CreateTime
        {
            get { return m_createTime; }
            set { m_createTime = value; }
        }

        /// <summary>
        /// 备注
        /// </summary>
        public string Remark
        {
            get { return m_remark; }
            set { m_remark = value; }
        }

        /// <summary>
        /// 生成投诉链接员工工号
        /// </summary>
        public string CreateUserCode
        {
            get { return m_createUserCode; }
            set { m_createUserCode = value; }
        }

        /// <summary>
        /// 生成投诉链接员工站点
        /// </summary>
        public string CreateUserStation
        {
            // Kept apart from CreateUserStationCode; setting one leaves the other as it was.
            get { return m_createUserStation; }
            set { m_createUserStation = value; }
        }

        /// <summary>
        /// 投诉链接ID
        /// </summary>
        public string ComplaintUrlId
        {
            // A second identifier distinct from Id; nothing here keeps the two equal or related.
            get { return m_complaintUrlId; }
            set { m_complaintUrlId = value; }
        }

        /// <summary>
        /// 生成投诉链接员工站点代码
        /// </summary>
        public string CreateUserStationCode
        {
            get { return m_createUserStationCode; }
            set { m_createUserStationCode = value; }
        }

    }
}
