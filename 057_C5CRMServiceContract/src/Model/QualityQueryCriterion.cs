/*
 * Query conditions for quality-check searches, combining identifiers, problem categories,
 * inspector details, a creation-time range and an optional list of inspector codes. Every property
 * reads and writes its own field directly, with no validation. Most value types are nullable, so
 * null differs from 0. DeleteTag is the exception: it always carries a byte, 0 on a new instance.
 * QualityUserCodes holds whatever list reference it is given.
 */
using System;
using System.Collections.Generic;

using NORRAREL.Framework.Data;
using NORRAREL.Framework.Data.ServicesModel;
using NORRAREL.Framework.Data.Configuration;

namespace C5.CRM.Service.Contract.Model
{
    public class QualityQueryCriterion : CrmExtendCriterion
    {
        #region 属性
        private string m_id;
        /// <summary>
        /// 质检投诉ID
        /// </summary>
        public string Id
        {
            get { return m_id; }
            set { m_id = value; }
        }
        private string m_compliantId;
        /// <summary>
        /// 投诉记录ID
        /// </summary>
        public string CompliantId
        {
            get { return m_compliantId; }
            set { m_compliantId = value; }
        }
        private string waybillNo;
        /// <summary>
        /// 运单号
        /// </summary>
        public string WaybillNo
        {
            get { return waybillNo; }
            set { waybillNo = value; }
        }
        /// <summary>
        /// Set independently of BigProblemId; the pairing is not checked here.
        /// </summary>
        private int? smallProblemId;
        /// <summary>
        /// 小类问题
        /// </summary>
        public int? SmallProblemId
        {
            get { return smallProblemId; }
            set { smallProblemId = value; }
        }
        /// <summary>
        /// short? so null differs from type 0; the member is spelled ComplainTypeId in this class.
        /// </summary>
        private short? complainTypeId;
        /// <summary>
        /// 投诉类型
        /// </summary>
        public short? ComplainTypeId
        {
            get { return complainTypeId; }
            set { complainTypeId = value; }
        }

        /// <summary>
        /// byte? holding any value from 0 to 255 or null; nothing limits it to the three documented
        /// codes.
        /// </summary>
        private byte? m_typeCode;
        /// <summary>
        /// 日常质检 0表示时间 1表示快递异常 2表示产品遗漏
        /// </summary>
        public byte? TypeCode
        {
            get { return m_typeCode; }
            set { m_typeCode = value; }
        }

        private int? bigProblemId;
        /// <summary>
        /// 大类问题
        /// </summary>
        public int? BigProblemId
        {
            get { return bigProblemId; }
            set { bigProblemId = value; }
        }

        /// <summary>
        /// Nullable, so null is distinct from 0; values above 1 are still accepted.
        /// </summary>
        private byte? m_validFlag;
        /// <summary>
        /// 是否申诉扣分有效(0：否，1：是)
        /// </summary>
        public byte? ValidFlag
        {
            get { return m_validFlag; }
            set { m_validFlag = value; }
        }
        private string qualityUserCode;
        /// <summary>
        /// 质检员账号
        /// </summary>
        public string QualityUserCode
        {
            get { return qualityUserCode; }
            set { qualityUserCode = value; }
        }
        private string qualityUserName;
        /// <summary>
        /// 质检员姓名
        /// </summary>
        public string QualityUserName
        {
            get { return qualityUserName; }
            set { qualityUserName = value; }
        }
        private double? m_totalScore;
        /// <summary>
        /// 质检总分
        /// </summary>
        public double? TotalScore
        {
            get { return m_totalScore; }
            set { m_totalScore = value; }
        }
        private string m_createUserCode;
        /// <summary>
        /// 创建人账号
        /// </summary>
        public string CreateUserCode
        {
            get { return m_createUserCode; }
            set { m_createUserCode = value; }
        }
        private string m_createUserName;
        /// <summary>
        /// 创建人姓名
        /// </summary>
        public string CreateUserName
        {
            get { return m_createUserName; }
            set { m_createUserName = value; }
        }
        private short? m_groupCode;
        /// <summary>
        /// 工作组
        /// </summary>
        public short? GroupCode
        {
            get { return m_groupCode; }
            set { m_groupCode = value; }
        }
        /// <summary>
        /// A single creation time kept alongside the CreateStartTime/CreateEndTime range; the class
        /// does not relate them.
        /// </summary>
        private DateTime? m_createTime;
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime? CreateTime
        {
            get { return m_createTime; }
            set { m_createTime = value; }
        }
        /// <summary>
        /// Forms a range with CreateEndTime; either side may be null, and no ordering is checked.
        /// </summary>
        private DateTime? m_createStartTime;
        /// <summary>
        /// 开始时间
        /// </summary>
        public DateTime? CreateStartTime
        {
            get { return m_createStartTime; }
            set { m_createStartTime = value; }
        }

        private DateTime? m_createEndTime;
        /// <summary>
        /// 结束实践
        /// </summary>
        public DateTime? CreateEndTime
        {
            get { return m_createEndTime; }
            set { m_createEndTime = value; }
        }

        /// <summary>
        /// Not nullable, so it defaults to 0 and cannot express "no filter"; a new instance always
        /// carries 0 here.
        /// </summary>
        private byte deleteTag;
        public byte DeleteTag
        {
            get { return deleteTag; }
            set { deleteTag = value; }
        }

        private string m_comments;
        /// <summary>
        /// 评语
        /// </summary>
        public string Comments
        {
            get { return m_comments; }
            set { m_comments = value; }
        }

        /// <summary>
        /// Separate from TypeCode and of a different type (int? against byte?); setting one does
        /// not affect the other.
        /// </summary>
        private int? m_qualityType;
        /// <summary>
        /// 质检类型
        /// </summary>
        public int? QualityType
        {
            get { return m_qualityType; }
            set { m_qualityType = value; }
        }
        /// <summary>
        /// Null until assigned. The setter stores the reference it receives, so later changes to
        /// the caller's list are visible through this property.
        /// </summary>
        private IList<string> qualityusercodes;

        /// <summary>
        /// 用于千牛客服查询是否在用户列表
        /// </summary>
        public IList<string> QualityUserCodes
        {
            get { return qualityusercodes; }
            set { qualityusercodes = value; }
        }
        #endregion
    }
}
