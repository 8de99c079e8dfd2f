using System;

namespace CRM.Service.ArbitrationOffice.Contract
{
    /// <summary>
    /// 针对图片的实体信息
    /// </summary>
    public class ProblemApplyPicInfo : PictureBaseInfo
    {
        #region 变量定义
        //问题件图片表ID
        private string m_id;
        //问题件ID
        private string m_applyid;
        //图片类型
        private string m_picturetype;
        //图片大小
        private decimal? m_picturesize;
        //创建时间
        private DateTime? m_createdate;

        /// <summary>
        /// 问题图片名称 
        /// </summary>
        public string fileName;
        /// <summary>
        /// 问题图片来源 1:ZSM_Z_ZD 2:ZSM_Z_DP 3:RM_PICTURE_FETCH 
        /// </summary>
        public string fileSource;

        #endregion
        #region 字段属性
        /// <summary>
        /// Creates a m_id of ProblemApplyPicInfo.InsuredPictureInfo.
        /// </summary>
        [ConvertEntity("Id", TypeName = "InsuredPictureInfo")]
        public string Id
        {
            get { return m_id; }
            set
            {
                m_id = value;
            }
        }
        /// <summary>
        /// Creates a m_ApplyId of ProblemApplyPicInfo.InsuredPictureInfo.
        /// </summary>
        [ConvertEntity("InsuredApplyId", TypeName = "InsuredPictureInfo")]
        public string ApplyId
        {
            get { return m_applyid; }
            set
            {
                m_applyid = value;
            }
        }
        /// <summary>
        /// Creates a m_PictureType of ProblemApplyPicInfo.InsuredPictureInfo.
        /// </summary>
        [ConvertEntity("PictureType", TypeName = "InsuredPictureInfo")]
        public string PictureType
        {
            get { return m_picturetype; }
            set
            {
                m_picturetype = value;
            }
        }

        /// <summary>
        /// Creates a m_PictureSize of ProblemApplyPicInfo.InsuredPictureInfo.
        /// </summary>
        [ConvertEntity("PictureSize", TypeName = "InsuredPictureInfo")]
        public decimal? PictureSize
        {
            get { return m_picturesize; }
            set
            {
                m_picturesize = value;
            }
        }
        /// <summary>
        /// Creates a m_CreateDate of ProblemApplyPicInfo.InsuredPictureInfo.
        /// </summary>
        [ConvertEntity("CreateTime", TypeName = "InsuredPictureInfo")]
        public DateTime? CreateDate
        {
            get { return m_createdate; }
            set
            {
                m_createdate = value;
            }
        }
        /// <summary>
        /// This has no ConvertEntity, so the mapping to InsuredPictureInfo leaves it unset.
        /// </summary>
        public string ReportStation { get; set; }
        /// <summary>
        /// Creates a m_DeleteTag of ProblemApplyPicInfo.InsuredPictureInfo.
        /// </summary>
        [ConvertEntity("DeleteTag", TypeName = "InsuredPictureInfo")]
        public string DeleteTag { get; set; }

        /// <summary>
        /// Creates a m_CreateStationCode of InsuredPictureInfo.
        /// </summary>
        [ConvertEntity("CreateStationCode", TypeName = "InsuredPictureInfo")]
        public string CreateStationCode { get; set; }
        /// <summary>
        /// Creates a m_CreateUserCode of InsuredPictureInfo.
        /// </summary>
        [ConvertEntity("CreateUserCode", TypeName = "InsuredPictureInfo")]
        public string CreateUserCode { get; set; }
        #endregion
    }
}
