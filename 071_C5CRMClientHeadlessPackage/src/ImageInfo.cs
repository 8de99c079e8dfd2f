/*
 * Describes one stored picture of a package record: its id, stored address, creation time and a
 * nullable long HeadlessPackageId; HeadlessPackageInfo.Images holds a list of these. The data
 * property can carry the picture itself as base64 text.
 */
using System;

namespace C5.CRM.Client.HeadlessPackage
{
    public class ImageInfo
    {
        private string m_id;
        private string m_picAddress;
        private DateTime? m_createTime;
        private long? m_headlessPackageId;

        public string Id
        {
            get { return m_id; }
            set { m_id = value; }
        }

        public string PicAddress
        {
            get { return m_picAddress; }
            set { m_picAddress = value; }
        }

        public DateTime? CreateTime
        {
            get { return m_createTime; }
            set { m_createTime = value; }
        }

        public long? HeadlessPackageId
        {
            get { return m_headlessPackageId; }
            set { m_headlessPackageId = value; }
        }

        /// <summary>
        /// 新增(base64流)
        /// </summary>
        public string data { get; set; }
    }
}
