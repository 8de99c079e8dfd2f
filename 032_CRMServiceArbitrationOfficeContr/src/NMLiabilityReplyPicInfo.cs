/*
 * Describes one picture attached to a liability reply. It holds the picture's own Id, the
 * ProblemId and LiabilityReplyId it belongs to, its type, address, size, creation time, creating
 * station and user, a FastUrl, a ReportStation and a DeleteTag. It is a [Serializable] holder with
 * no logic, and it reaches its reply only through the string LiabilityReplyId.
 */
using System;

namespace CRM.Service.ArbitrationOffice.Contract
{
    /// <summary>
    /// 责任件回复图片实体
    /// </summary>
    [Serializable]
    public class NMLiabilityReplyPicInfo
    {
        private string m_id;
        private string m_problemId;
        private string m_liabilityreplyid;
        private string m_picturetype;
        private string m_pictureaddress;
        private decimal? m_picturesize;
        private DateTime? m_createdate;

        public string Id
        {
            get { return m_id; }
            set { m_id = value; }
        }
        public string ProblemId
        {
            get { return m_problemId; }
            set { m_problemId = value; }
        }

        /// <summary>
        /// 问题件回复ID
        /// </summary>
        public string LiabilityReplyId
        {
            get { return m_liabilityreplyid; }
            set { m_liabilityreplyid = value; }
        }
        /// <summary>
        /// 图片类型
        /// </summary>
        public string PictureType
        {
            get { return m_picturetype; }
            set { m_picturetype = value; }
        }

        public string PictureAddress
        {
            get { return m_pictureaddress; }
            set { m_pictureaddress = value; }
        }

        /// <summary>
        /// Size is decimal?, so a missing size stays null instead of reading as zero.
        /// </summary>
        public decimal? PictureSize
        {
            get { return m_picturesize; }
            set { m_picturesize = value; }
        }

        public DateTime? CreateDate
        {
            get { return m_createdate; }
            set { m_createdate = value; }
        }


        public string FastUrl { get; set; }

        public string ReportStation { get; set; }
        /// <summary>
        /// DeleteTag is a string, not a bool, so the marker text is stored exactly as given.
        /// </summary>
        public string DeleteTag { get; set; }
        public string CreateStationCode { get; set; }
        public string CreateUserCode { get; set; }
    }
}
