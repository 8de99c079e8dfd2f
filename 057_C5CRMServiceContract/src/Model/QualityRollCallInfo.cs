/*
 * Records one roll call of a station for quality follow-up. It holds the named station, the form
 * count, the deadline, the actual time and the delay between them, plus creation, update and
 * deletion audit fields. It inherits from CrmExtendInfo, and each public property reads and writes
 * only its own private field, with no checks or derived values. Every value-type member declared
 * here is nullable, so a fresh instance holds null in each of them, and unset values stay
 * distinguishable from zero. ClassState and IsUpdate select a roll-call kind and a member-list
 * mode by their documented codes, but the class does not restrict them to those codes.
 */
using System;

namespace C5.CRM.Service.Contract.Model
{
    public class QualityRollCallInfo : CrmExtendInfo
    {
        /// <summary>
        /// 主键
        /// </summary>
        private string m_id;
        public string Id
        {
            get { return m_id; }
            set { m_id = value; }
        }

        /// <summary>
        /// 点名网点编码
        /// </summary>
        private string m_namedStationCode;
        public string NamedStationCode
        {
            get { return m_namedStationCode; }
            set { m_namedStationCode = value; }
        }

        /// <summary>
        /// 未填写表格
        /// </summary>
        private int? m_fillInForm;
        public int? FillInForm
        {
            get { return m_fillInForm; }
            set { m_fillInForm = value; }
        }

        /// <summary>
        /// 截止时间
        /// </summary>
        private DateTime? m_asOfTheTime;
        public DateTime? AsOfTheTime
        {
            get { return m_asOfTheTime; }
            set { m_asOfTheTime = value; }
        }

        /// <summary>
        /// 实际时间
        /// </summary>
        private DateTime? m_actualTime;
        public DateTime? ActualTime
        {
            get { return m_actualTime; }
            set { m_actualTime = value; }
        }

        /// <summary>
        /// 是否删除
        /// </summary>
        private int? m_isDelete;
        /// <summary>
        /// IsDelete has no documented codes here; QualityRectificationReportInfo documents 0 and -1
        /// for its own IsDelete, while this class accepts any int or null.
        /// </summary>
        public int? IsDelete
        {
            get { return m_isDelete; }
            set { m_isDelete = value; }
        }

        /// <summary>
        /// 延误时间
        /// </summary>
        private int? m_intervalOfTime;
        /// <summary>
        /// The delay is stored, not computed. For AsOfTheTime 10:00 and ActualTime 10:30, a caller
        /// counting minutes as QualityCallPenaltyDetailsInfo does would set 30, yet nothing stops
        /// another value being kept.
        /// </summary>
        public int? IntervalOfTime
        {
            get { return m_intervalOfTime; }
            set { m_intervalOfTime = value; }
        }

        /// <summary>
        /// 创建人工号
        /// </summary>
        private string m_createUserCode;
        public string CreateUserCode
        {
            get { return m_createUserCode; }
            set { m_createUserCode = value; }
        }

        /// <summary>
        ///创建人名字
        /// </summary>
        private string m_createUserName;
        public string CreateUserName
        {
            get { return m_createUserName; }
            set { m_createUserName = value; }
        }

        /// <summary>
        /// 创建网点编码
        /// </summary>
        private string m_createStationCode;
        public string CreateStationCode
        {
            get { return m_createStationCode; }
            set { m_createStationCode = value; }
        }

        /// <summary>
        /// 创建时间
        /// </summary>
        private DateTime? m_createTime;
        public DateTime? CreateTime
        {
            get { return m_createTime; }
            set { m_createTime = value; }
        }

        /// <summary>
        /// 修改网点编码
        /// </summary>
        private string m_updateStationCode;
        public string UpdateStationCode
        {
            get { return m_updateStationCode; }
            set { m_updateStationCode = value; }
        }

        /// <summary>
        /// 修改人工号
        /// </summary>
        private string m_updateUserCode;
        public string UpdateUserCode
        {
            get { return m_updateUserCode; }
            set { m_updateUserCode = value; }
        }

        /// <summary>
        /// 修改人名字
        /// </summary>
        private string m_updateUserName;
        public string UpdateUserName
        {
            get { return m_updateUserName; }
            set { m_updateUserName = value; }
        }

        /// <summary>
        /// 修改时间
        /// </summary>
        private DateTime? m_updateTime;
        public DateTime? UpdateTime
        {
            get { return m_updateTime; }
            set { m_updateTime = value; }
        }

        /// <summary>
        /// 修改内容
        /// </summary>
        private string m_updateContent;
        public string UpdateContent
        {
            get { return m_updateContent; }
            set { m_updateContent = value; }
        }

        /// <summary>
        /// 质量开始时间
        /// </summary>
        private DateTime? m_qualityStartTime;
        /// <summary>
        /// QualityStartTime is independent of CreateTime and AsOfTheTime; no ordering between them
        /// is enforced.
        /// </summary>
        public DateTime? QualityStartTime
        {
            get { return m_qualityStartTime; }
            set { m_qualityStartTime = value; }
        }

        /// <summary>
        /// 其他备注
        /// </summary>
        private string m_remark;
        public string Remark
        {
            get { return m_remark; }
            set { m_remark = value; }
        }

        /// <summary>
        /// ClassState is a string even though its documented values are 0 and 1, so comparisons
        /// must use the text "0" and "1" rather than numbers.
        /// </summary>
        private string m_classState;

        /// <summary>
        /// 类型 0网点点名  1 经理点名
        /// </summary>
        public string ClassState
        {
            get { return m_classState; }
            set { m_classState = value; }
        }

        /// <summary>
        /// IsUpdate is an int? whereas ClassState is a string, so the two flags are compared in
        /// different ways.
        /// </summary>
        private int? m_isUpdate;
        /// <summary>
        /// 网点开成员 0 增加 1成员名单
        /// </summary>
        public int? IsUpdate
        {
            get { return m_isUpdate; }
            set { m_isUpdate = value; }
        }
    }

}
