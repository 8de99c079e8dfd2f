/*
 * Describes one attachment on a liability reply: its key, links to the application and reply
 * records, picture type, address, size and upload date. It also holds station, flag and creator
 * fields. Private-field properties and auto-properties behave the same way, storing values as
 * given. The region markers only group code in the editor.
 */
using System;

namespace CRM.Service.ArbitrationOffice.Contract
{
    /// <summary>
    /// 台账编辑页查看的回复信息
    /// </summary>
    [Serializable]
    public class LiabilityReplyCriterion
    {

        #region Model
        private string m_id;
        private string m_applyid;
        private string m_liabilityreplyid;
        private string m_picturetype;
        private string m_pictureaddress;
        /// <summary>
        /// Nullable decimal with no range check, so a size of zero, a negative value or null is
        /// stored unchanged.
        /// </summary>
        private decimal? m_picturesize;
        private DateTime? m_createdate;
        /// <summary>
        /// 附件Id
        /// </summary>
		public string Id
		{
			set{ m_id=value;}
			get{return m_id;}
		}
		/// <summary>
		/// 问题件受理主键
		/// </summary>
		public string ApplyId
		{
			set{ m_applyid=value;}
			get{return m_applyid;}
		}
		/// <summary>
		/// 责任回复表主键
		/// </summary>
		public string LiabilityReplyId
		{
			set{ m_liabilityreplyid=value;}
			get{return m_liabilityreplyid;}
		}
		/// <summary>
		/// 图片类型
		/// </summary>
		public string PictureType
		{
			set{ m_picturetype=value;}
			get{return m_picturetype;}
		}
		/// <summary>
		/// 图片地址
		/// </summary>
		public string PictureAddress
		{
			set{ m_pictureaddress=value;}
			get{return m_pictureaddress;}
		}
		/// <summary>
		/// 图片大小
		/// </summary>
		public decimal? PictureSize
		{
			set{ m_picturesize=value;}
			get{return m_picturesize;}
		}
		/// <summary>
		/// 上传日期
		/// </summary>
		public DateTime? CreateDate
		{
			set{ m_createdate=value;}
			get{return m_createdate;}
		}
        #endregion Model


        /// <summary>
        /// 反馈网点
        /// </summary>
        public string ReportStation
        {
            // These auto-properties sit outside the region but are serialized and used like the
            // fields above it.
            get;set;
        }


        /// <summary>
        /// 是否推送中间库
        /// </summary>
        public string DeleteTag
        {
            // A plain string stored as given; nothing here restricts which values it may hold.
            get;set;
        }

        /// <summary>
        /// 创建网点编码
        /// </summary>
        public string CreateStationCode
        {
            get;set;
        }

        /// <summary>
        /// 创建人编码
        /// </summary>
        public string CreateUserCode
        {
            get;set;
        }
    }
}
