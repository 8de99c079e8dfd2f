/*
 * Describes one media item attached to an issue: an identifier, a content address, an integer
 * type, a media identifier, the issue's creation time, a sequence number, an extension flag and a
 * key. Each property is a plain get/set over its own field with no checks.
 */
using System;
using System.ServiceModel;

namespace C5.CRM.Service.Contract.Model
{
    /// <summary>
    /// 问题件多媒体相关信息
    /// </summary>
    public class JgExpIssueMedia
    {
        private String id;
        /// <summary>
        /// 编号ID
        /// </summary>
        public String ID
        {
            set { id = value; }
            get { return id; }
        }
        private String contentAddress;
        /// <summary>
        /// 内容地址
        /// </summary>
        public String ContentAddress
        {
            set { contentAddress = value; }
            get { return contentAddress; }
        }

        /// <summary>
        /// Type, Sno and ExtendFlag are plain ints with no enum or range check, so any value is
        /// accepted, including the default 0 on a fresh instance.
        /// </summary>
        private int type;
        /// <summary>
        /// 多媒体类型
        /// </summary>
        public int Type
        {
            set { type = value; }
            get { return type; }
        }
        private String mediaId;
        /// <summary>
        /// 多媒体ID
        /// </summary>
        public String MediaId
        {
            set { mediaId = value; }
            get { return mediaId; }
        }
        /// <summary>
        /// Defaults to DateTime.MinValue until assigned, and it is not linked to the CreateTime of
        /// any JgExpIssueInfo.
        /// </summary>
        private DateTime issueCreateTime;
        /// <summary>
        /// 问题件创建时间
        /// </summary>
        public DateTime IssueCreateTime
        {
            set { issueCreateTime = value; }
            get { return issueCreateTime; }
        }
        private int sno;
        /// <summary>
        /// 序列号
        /// </summary>
        public int Sno
        {
            set { sno = value; }
            get { return sno; }
        }

        private int extendFlag;
        /// <summary>
        /// 扩展标识
        /// </summary>
        public int ExtendFlag
        {
            set { extendFlag = value; }
            get { return extendFlag; }
        }

        private String key;
        /// <summary>
        /// 图片的KEY标识
        /// </summary>
        public String Key
        {
            set { key = value; }
            get { return key; }
        }

        
    }
}
