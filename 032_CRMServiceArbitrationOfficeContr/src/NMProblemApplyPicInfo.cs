/*
 * Describes a picture attached to a liability or claim item: its Id, ProblemId, type, size,
 * creation time, creating station and user, and a delete tag. The class derives from the
 * PictureBaseInfo named through the full namespace path. It also declares a nested PictureBaseInfo
 * whose PictureAddress carries ConvertEntity marks for three type names. Neither part contains any
 * logic.
 */
using System;

namespace CRM.Service.ArbitrationOffice.Contract
{
    /// <summary>
    /// 责任件与理赔件图片
    /// </summary>
    public class NMProblemApplyPicInfo : CRM.Service.ArbitrationOffice.Contract.PictureBaseInfo
    {
        #region Model

        private string m_id;
        private string m_problemId;
        private string m_picturetype;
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
        public string PictureType
        {
            get { return m_picturetype; }
            set { m_picturetype = value; }
        }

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

        #endregion Model

        /// <summary>
        /// 创建网点编码
        /// </summary>
        public string CreateStationCode { get; set; }

        /// <summary>
        /// 创建人编码
        /// </summary>
        public string CreateUserCode { get; set; }

        /// <summary>
        /// 是否删除
        /// </summary>
        public string DeleteTag { get; set; }

        /// <summary>
        /// 图片信息
        /// </summary>
        public class PictureBaseInfo
        {
            /// <summary>
            /// The nested class is a separate type, reached as
            /// NMProblemApplyPicInfo.PictureBaseInfo. The base class in the declaration is spelled
            /// with its full namespace, which C# resolves to the namespace-level type and not to
            /// this nested one.
            /// </summary>
            private string m_pictureaddress;

            /// <summary>
            /// 图片地址
            /// </summary>
            [ConvertEntity("PictureAddress", TypeName = "InsuredPictureInfo")]
            [ConvertEntity("PictureAddress", TypeName = "ProblemApplyPicInfo")]
            [ConvertEntity("PictureAddress", TypeName = "NMProblemApplyPicInfo")]
            public string PictureAddress
            {
                // The three ConvertEntity marks above this property differ only in TypeName. So
                // one address property is tagged for InsuredPictureInfo, ProblemApplyPicInfo and
                // NMProblemApplyPicInfo alike.
                get { return m_pictureaddress; }
                set { m_pictureaddress = value; }
            }
        }
    }
}
