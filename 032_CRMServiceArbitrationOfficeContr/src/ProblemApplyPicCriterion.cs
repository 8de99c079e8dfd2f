/*
 * Holds the values for one picture attached to an appeal, or filters for finding such pictures:
 * its id, the appeal id it belongs to, type, address, size, creation data, delete tag and a time
 * range. Every property only stores and returns its value, and nothing is validated.
 */
using System;

namespace CRM.Service.ArbitrationOffice.Contract
{
    /// <summary>
    /// [Serializable] writes the private m_ fields and auto-property backing fields, so their names
    /// form part of the serialized shape.
    /// </summary>
    [Serializable]
    public class ProblemApplyPicCriterion
    {
        private string m_id;
        /// <summary>
        /// 主键
        /// </summary>
        public string Id
        {
            get { return m_id; }
            set { m_id = value; }
        }


        /// <summary>
        /// A string key of the same type as the appeal criterion's Id; nothing here checks that
        /// such an appeal exists.
        /// </summary>
        private string m_applyid;
        /// <summary>
        /// 问题件申诉ID
        /// </summary>
        public string ApplyId
        {
            get { return m_applyid; }
            set { m_applyid = value; }
        }

        private string m_picturetype;
        /// <summary>
        /// 图片类型
        /// </summary>
        public string PictureType
        {
            get { return m_picturetype; }
            set { m_picturetype = value; }
        }

        /// <summary>
        /// The address is a plain string, and no path or URL format is checked.
        /// </summary>
        private string m_pictureaddress;
        /// <summary>
        /// 图片地址
        /// </summary>
        public string PictureAddress
        {
            get { return m_pictureaddress; }
            set { m_pictureaddress = value; }
        }

        /// <summary>
        /// Size is decimal? with no unit stated in this class; null means not set and stays
        /// distinct from 0.
        /// </summary>
        private decimal? m_picturesize;
        /// <summary>
        /// 图片大小
        /// </summary>
        public decimal? PictureSize
        {
            get { return m_picturesize; }
            set { m_picturesize = value; }
        }

        private DateTime? m_createdate;
        /// <summary>
        /// 创建日期
        /// </summary>
        public DateTime? CreateDate
        {
            get { return m_createdate; }
            set { m_createdate = value; }
        }

        /// <summary>
        /// 上报网点
        /// </summary>
        public string ReportStation { get; set; }

        /// <summary>
        /// 删除标记
        /// </summary>
        public string DeleteTag { get; set; }

        /// <summary>
        /// 创建网点编码
        /// </summary>
        public string CreateStationCode { get; set; }

        /// <summary>
        /// 创建人编码
        /// </summary>
        public string CreateUserCode { get; set; }

        /// <summary>
        /// 查询状态开始时间
        /// </summary>
        public DateTime? StartTime { get; set; }

        /// <summary>
        /// 查询状态结束时间
        /// </summary>
        public DateTime? EndTime { get; set; }
    }
}
