/*
 * Holds a picture address and a fast URL for derived picture records. PictureAddress passes
 * straight through a private field, while FastUrl is a separate auto-property with no link to it.
 */
namespace CRM.Service.ArbitrationOffice.Contract
{
    /// <summary>
    /// 图片基类信息
    /// </summary>
    public class PictureBaseInfo
    {
        #region 变量定义
        //图片地址
        private string m_pictureaddress;
        #endregion
        #region 字段属性

        /// <summary>
        /// Creates a m_PictureAddress of InsuredPictureInfo.
        /// </summary>
        [ConvertEntity("PictureAddress", TypeName = "InsuredPictureInfo")]
        [ConvertEntity("PictureAddress", TypeName = "ProblemApplyPicInfo")]
        [ConvertEntity("PictureAddress", TypeName = "NMProblemApplyPicInfo")]
        public string PictureAddress
        {
            // The getter and setter store and return the value unchanged, so null or empty
            // addresses pass through.
            get { return m_pictureaddress; }
            set
            {
                m_pictureaddress = value;
            }
        }
        /// <summary>
        /// 图片快速url
        /// </summary>
        public string FastUrl { get; set; }
        #endregion
    }
}
