/*
 * Holds the filter values for looking up pictures attached to an insured claim. It is a
 * serializable object of private fields behind plain get/set properties with no logic. It matches
 * InsuredPictureInfo's own members except InsuredCustomerId, and adds PictureAddress, which that
 * class does not declare itself.
 */
namespace CRM.Service.ArbitrationOffice.Contract
{
    /// <summary>
    /// [保价索赔图片] - 查询条件实体。
    /// </summary>
    [System.Serializable()]
    public class InsuredPictureCriterion
    {
        #region - Private Members -

        private string m_id;
        /// <summary>
        /// InsuredApplyId ties a picture to the claim application by its Id string.
        /// </summary>
        private string m_insuredapplyid;
        private string m_picturetype;
        /// <summary>
        /// PictureAddress is a plain string; no format or path check happens here.
        /// </summary>
        private string m_pictureaddress;
        /// <summary>
        /// The unit of PictureSize is not fixed by this class; it is stored as the caller gives it.
        /// </summary>
        private System.Nullable<decimal> m_picturesize;
        private System.Nullable<System.DateTime> m_createtime;
        /// <summary>
        /// DeleteTag is a string here, whereas the liability classes use a bool, so it holds
        /// whatever text the caller puts in.
        /// </summary>
        private string m_deletetag;
        private string m_createstationcode;
        private string m_createusercode;
        private string m_extend1;
        private string m_extend2;
        private string m_extend3;
        private System.Nullable<decimal> m_versionno;
        /// <summary>
        /// Both flags are bool?, so unlike the liability criterion, a new picture criterion leaves
        /// them null rather than false.
        /// </summary>
        private System.Nullable<bool> m_iscomplete;
        private System.Nullable<bool> m_IsInsured;
        #endregion

        #region - Public Properties -
        /// <summary>
        /// ID
        /// </summary>
        public string Id { get { return m_id; } set { m_id = value; } }
        /// <summary>
        /// 理赔申请ID
        /// </summary>
        public string InsuredApplyId { get { return m_insuredapplyid; } set { m_insuredapplyid = value; } }
        /// <summary>
        /// 图片类型
        /// </summary>
        public string PictureType { get { return m_picturetype; } set { m_picturetype = value; } }
        /// <summary>
        /// 图片存放地址
        /// </summary>
        public string PictureAddress { get { return m_pictureaddress; } set { m_pictureaddress = value; } }
        /// <summary>
        /// 图片大小
        /// </summary>
        public System.Nullable<decimal> PictureSize { get { return m_picturesize; } set { m_picturesize = value; } }
        /// <summary>
        /// 创建时间
        /// </summary>
        public System.Nullable<System.DateTime> CreateTime { get { return m_createtime; } set { m_createtime = value; } }
        /// <summary>
        /// 删除标志
        /// </summary>
        public string DeleteTag { get { return m_deletetag; } set { m_deletetag = value; } }
        /// <summary>
        /// 创建网点编码
        /// </summary>
        public string CreateStationCode { get { return m_createstationcode; } set { m_createstationcode = value; } }
        /// <summary>
        /// 创建人
        /// </summary>
        public string CreateUserCode { get { return m_createusercode; } set { m_createusercode = value; } }
        /// <summary>
        /// 拓展字段1
        /// </summary>
        public string Extend1 { get { return m_extend1; } set { m_extend1 = value; } }
        /// <summary>
        /// 拓展字段2
        /// </summary>
        public string Extend2 { get { return m_extend2; } set { m_extend2 = value; } }
        /// <summary>
        /// 拓展字段3
        /// </summary>
        public string Extend3 { get { return m_extend3; } set { m_extend3 = value; } }
        /// <summary>
        /// 版本号
        /// </summary>
        public System.Nullable<decimal> VersionNo { get { return m_versionno; } set { m_versionno = value; } }
        /// <summary>
        /// 是否完整
        /// </summary>
        public System.Nullable<bool> IsComplete { get { return m_iscomplete; } set { m_iscomplete = value; } }
        /// <summary>
        /// 是否已赔付
        /// </summary>
        public System.Nullable<bool> IsInsured { get { return m_IsInsured; } set { m_IsInsured = value; } }
        #endregion
    }
}
