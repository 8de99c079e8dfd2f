 /*
  * Holds one picture record attached to an insured claim, extending PictureBaseInfo with
  * claim-specific fields stored privately behind plain get/set properties. The ConvertEntity tags
  * use the type name ProblemApplyPicInfo, and two of their names differ from the property:
  * InsuredApplyId is tagged ApplyId and CreateTime is tagged CreateDate. Renaming those properties
  * therefore leaves the tags unchanged. The three Extend fields, VersionNo, IsComplete, IsInsured
  * and InsuredCustomerId carry no tag.
  */
 using System;
using CRM.Application.Contract;
using NORRAREL.Framework.Utility.Extends;

namespace CRM.Service.ArbitrationOffice.Contract
{
    /// <summary>
    /// [保价索赔图片] - 实体信息。
    /// </summary>
    [System.Serializable()]
    public class InsuredPictureInfo : PictureBaseInfo
    {
        #region - Private Members -

        private string m_id;
        /// <summary>
        /// Backs InsuredApplyId, whose tag name is ApplyId rather than the property name.
        /// </summary>
        private string m_insuredapplyid;
        private string m_picturetype;
        private System.Nullable<decimal> m_picturesize;
        /// <summary>
        /// Backs CreateTime, whose tag name is CreateDate.
        /// </summary>
        private System.Nullable<System.DateTime> m_createtime;
        /// <summary>
        /// A string, as in InsuredPictureCriterion, so the record and its criterion hold the same
        /// kind of value.
        /// </summary>
        private string m_deletetag;
        private string m_createstationcode;
        private string m_createusercode;
        private string m_extend1;
        private string m_extend2;
        private string m_extend3;
        private System.Nullable<decimal> m_versionno;
        private System.Nullable<bool> m_iscomplete;
        /// <summary>
        /// Backs IsInsured. Both flags here are bool? and start out null.
        /// </summary>
        private System.Nullable<bool> m_IsInsured;
        /// <summary>
        /// This field is public, so code can read or write it directly as well as through
        /// InsuredCustomerId; both reach the same storage.
        /// </summary>
        public System.Nullable<bool> m_InsuredCustomerId;

        #endregion

        #region - Public Properties -
        /// <summary>
        /// ID
        /// </summary>
        [ConvertEntity("Id", TypeName = "ProblemApplyPicInfo")]
        public string Id { get { return m_id; } set { m_id = value; } }

        /// <summary>
        /// 理赔申请ID
        /// InsuredApplyId
        /// </summary>
        [ConvertEntity("ApplyId", TypeName = "ProblemApplyPicInfo")]
        public string InsuredApplyId { get { return m_insuredapplyid; } set { m_insuredapplyid = value; } }

        /// <summary>
        /// 图片类型
        /// </summary>
        [ConvertEntity("PictureType", TypeName = "ProblemApplyPicInfo")]
        public string PictureType { get { return m_picturetype; } set { m_picturetype = value; } }

        /// <summary>
        /// 图片大小
        /// </summary>
        [ConvertEntity("PictureSize", TypeName = "ProblemApplyPicInfo")]
        public System.Nullable<decimal> PictureSize { get { return m_picturesize; } set { m_picturesize = value; } }

        /// <summary>
        /// 创建时间
        /// </summary>
        [ConvertEntity("CreateDate", TypeName = "ProblemApplyPicInfo")]
        public System.Nullable<System.DateTime> CreateTime { get { return m_createtime; } set { m_createtime = value; } }

        /// <summary>
        /// 删除标志
        /// </summary>
        [ConvertEntity("DeleteTag", TypeName = "ProblemApplyPicInfo")]
        public string DeleteTag { get { return m_deletetag; } set { m_deletetag = value; } }

        /// <summary>
        /// 创建网点编码
        /// </summary>
        [ConvertEntity("CreateStationCode", TypeName = "ProblemApplyPicInfo")]
        public string CreateStationCode { get { return m_createstationcode; } set { m_createstationcode = value; } }

        /// <summary>
        /// 创建人
        /// </summary>
        [ConvertEntity("CreateUserCode", TypeName = "ProblemApplyPicInfo")]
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

        /// <summary>
        /// Typed bool?, not a string like the other Id properties. It passes the public field
        /// straight through and has no ConvertEntity tag.
        /// </summary>
        public System.Nullable<bool> InsuredCustomerId { get { return m_InsuredCustomerId; } set { m_InsuredCustomerId = value; } }
        #endregion
    }
}
