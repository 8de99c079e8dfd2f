/*
 * Defines plain data types for the arbitration office contract. They cover quota, assignment,
 * appeal, batch, vehicle, dictionary, urge, remark, state, evaluation, export and picture records,
 * plus criterion objects that carry query filters and paging. Each type only holds get/set
 * properties or public fields and has no logic, so no value is checked, trimmed or defaulted apart
 * from the few explicit field initializers. Several types pin their JSON key names with
 * JsonProperty, and unattributed members serialize under their own C# names, so renaming such a
 * member changes the wire format. No type shares state with another, and none needs its members
 * set in any order.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel;
using NORRAREL.Framework.Wcf;
using NORRAREL.Framework.Data;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Utility;
using Newtonsoft.Json;
using NORRAREL.Framework.Core;
using System.Collections.Concurrent;
using NORRAREL.SecurityCenter.Core.Interface;

namespace CRM.Service.ArbitrationOffice.Contract
{
    #region DataContract 数据契约

    #region AutomaticBaseInfo
    /// <summary>
    /// Quota record for one user, marked [Serializable] so field-based serialization can copy it.
    /// Every quota and flag is a nullable decimal, so null means the value was never supplied,
    /// which is not the same as zero. Most properties carry an upper-case snake JSON key that must
    /// match the JSON this record is read from or written to.
    /// </summary>
    [Serializable]
    public class AutomaticBaseInfo
    {
        #region Model

        /// <summary>
        /// The [Serializable] attribute copies backing fields like this one, so renaming a field
        /// changes the serialized form even when the property name stays the same.
        /// </summary>
        private string m_id;
        [JsonProperty("ID")]
        public string Id
        {
            get { return m_id; }
            set { m_id = value; }
        }

        /// <summary>
        /// UserId is a nullable Guid, while CreateUserId below is a plain string. The two ids are
        /// not interchangeable without parsing, and a missing USER_ID leaves this null.
        /// </summary>
        private System.Guid? m_userid;
        [JsonProperty("USER_ID")]
        public System.Guid? UserId
        {
            get { return m_userid; }
            set { m_userid = value; }
        }

        private string m_usercode;
        [JsonProperty("USER_CODE")]
        public string UserCode
        {
            get { return m_usercode; }
            set { m_usercode = value; }
        }

        private string m_username;
        [JsonProperty("USER_NAME")]
        public string UserName
        {
            get { return m_username; }
            set { m_username = value; }
        }

        private string m_stationcode;
        [JsonProperty("STATION_CODE")]
        public string StationCode
        {
            get { return m_stationcode; }
            set { m_stationcode = value; }
        }

        private string m_deptid;
        [JsonProperty("DEPT_ID")]
        public string DeptId
        {
            get { return m_deptid; }
            set { m_deptid = value; }
        }

        /// <summary>
        /// Quota and ExistingQuota are independent nullable values. This class enforces no relation
        /// between them, so a reader must handle either one being null on its own.
        /// </summary>
        private Decimal? m_quota;
        [JsonProperty("QUOTA")]
        public Decimal? Quota
        {
            get { return m_quota; }
            set { m_quota = value; }
        }

        private Decimal? m_existingquota;
        [JsonProperty("EXISTING_QUOTA")]
        public Decimal? ExistingQuota
        {
            get { return m_existingquota; }
            set { m_existingquota = value; }
        }

        /// <summary>
        /// DeleteTag is a string here, unlike the bool DeleteTag of ProblemApplyRemarkCriterion, so
        /// its accepted values are whatever text the data source supplies.
        /// </summary>
        private string m_deletetag;
        [JsonProperty("DELETE_TAG")]
        public string DeleteTag
        {
            get { return m_deletetag; }
            set { m_deletetag = value; }
        }

        private string m_createuserid;
        [JsonProperty("CREATE_USER_ID")]
        public string CreateUserId
        {
            get { return m_createuserid; }
            set { m_createuserid = value; }
        }

        private string m_createusercode;
        [JsonProperty("CREATE_USER_CODE")]
        public string CreateUserCode
        {
            get { return m_createusercode; }
            set { m_createusercode = value; }
        }

        /// <summary>
        /// CreateDate and ModifyDate are both nullable, so a record that was never modified can
        /// carry a null MODIFY_DATE next to a filled CREATE_DATE.
        /// </summary>
        private System.DateTime? m_createdate;
        [JsonProperty("CREATE_DATE")]
        public System.DateTime? CreateDate
        {
            get { return m_createdate; }
            set { m_createdate = value; }
        }

        private string m_createstationcode;
        [JsonProperty("CREATE_STATION_CODE")]
        public string CreateStationCode
        {
            get { return m_createstationcode; }
            set { m_createstationcode = value; }
        }

        private string m_createstationname;
        [JsonProperty("CREATE_STATION_NAME")]
        public string CreateStationName
        {
            get { return m_createstationname; }
            set { m_createstationname = value; }
        }

        private string m_modifyusercode;
        [JsonProperty("MODIFY_USER_CODE")]
        public string ModifyUserCode
        {
            get { return m_modifyusercode; }
            set { m_modifyusercode = value; }
        }

        private string m_modifystationcode;
        [JsonProperty("MODIFY_STATION_CODE")]
        public string ModifyStationCode
        {
            get { return m_modifystationcode; }
            set { m_modifystationcode = value; }
        }

        private System.DateTime? m_modifydate;
        [JsonProperty("MODIFY_DATE")]
        public System.DateTime? ModifyDate
        {
            get { return m_modifydate; }
            set { m_modifydate = value; }
        }

        /// <summary>
        /// VersionNo is a nullable decimal, so a record read without VERSION_NO keeps null rather
        /// than 0.
        /// </summary>
        private Decimal? m_versionno;
        [JsonProperty("VERSION_NO")]
        public Decimal? VersionNo
        {
            get { return m_versionno; }
            set { m_versionno = value; }
        }

        /// <summary>
        /// ReduceQuota has no JsonProperty, so Json.NET reads and writes it under the key
        /// ReduceQuota, not an upper-case snake name like its neighbours.
        /// </summary>
        private Decimal? m_ReduceQuota;
        public Decimal? ReduceQuota
        {
            get { return m_ReduceQuota; }
            set { m_ReduceQuota = value; }
        }

        /// <summary>
        /// AppealQuota and AppealExistingQuota follow the same nullable-decimal pattern as Quota
        /// and ExistingQuota, each under its own JSON key.
        /// </summary>
        private Decimal? m_appealquota;
        [JsonProperty("APPEAL_QUOTA")]
        public Decimal? AppealQuota
        {
            get { return m_appealquota; }
            set { m_appealquota = value; }
        }

        private Decimal? m_appealexistingquota;
        [JsonProperty("APPEAL_EXISTING_QUOTA")]
        public Decimal? AppealExistingQuota
        {
            get { return m_appealexistingquota; }
            set { m_appealexistingquota = value; }
        }

        /// <summary>
        /// IsAppealSwitch is a nullable decimal rather than a bool. Callers therefore compare it
        /// with a number and must treat null separately, and this class declares no constant for
        /// its on or off value.
        /// </summary>
        private Decimal? m_isappealswitch;
        [JsonProperty("ISAPPEAL_SWITCH")]
        public Decimal? IsAppealSwitch
        {
            get { return m_isappealswitch; }
            set { m_isappealswitch = value; }
        }

        /// <summary>
        /// These three auto-properties also lack JsonProperty, so they serialize exactly as
        /// ApplyerStationId, StateString and UserPhone.
        /// </summary>
        public string ApplyerStationId { get; set; }

        public string StateString { get; set; }

        public string UserPhone { get; set; }
        #endregion
    }
    #endregion

    #region AutomaticTempInfo
    /// <summary>
    /// Record for processing an apply entry. It has no JsonProperty attributes, so any JSON keys
    /// equal the property names, and every member starts as null until set.
    /// </summary>
    [Serializable]
    public class AutomaticTempInfo
    {
        #region Model

        private string m_id;
        public string Id
        {
            get { return m_id; }
            set { m_id = value; }
        }

        private string m_processusercode;
        public string ProcessUserCode
        {
            get { return m_processusercode; }
            set { m_processusercode = value; }
        }

        private string m_applyid;
        public string ApplyId
        {
            get { return m_applyid; }
            set { m_applyid = value; }
        }

        private string m_remark;
        public string Remark
        {
            get { return m_remark; }
            set { m_remark = value; }
        }

        /// <summary>
        /// CreateTime and CreateDate are separate nullable timestamps. Nothing here copies one into
        /// the other, so a reader must know which one its source fills.
        /// </summary>
        private System.DateTime? m_createtime;
        public System.DateTime? CreateTime
        {
            get { return m_createtime; }
            set { m_createtime = value; }
        }

        private System.DateTime? m_processdate;
        public System.DateTime? ProcessDate
        {
            get { return m_processdate; }
            set { m_processdate = value; }
        }

        private System.DateTime? m_createdate;
        public System.DateTime? CreateDate
        {
            get { return m_createdate; }
            set { m_createdate = value; }
        }

        private string m_processusername;
        public string ProcessUserName
        {
            get { return m_processusername; }
            set { m_processusername = value; }
        }

        /// <summary>
        /// 运单数组
        /// </summary>
        public string[] WaybillInfos { get; set; }

        /// <summary>
        /// 单据类型，申请单或异常单
        /// </summary>
        private string m_bigType;
        public string BigType
        {
            get { return m_bigType; }
            set { m_bigType = value; }
        }

        /// <summary>
        /// DistrictId and DistrictName are stored side by side with no lookup between them, so
        /// setting one leaves the other unchanged.
        /// </summary>
        private string m_districtid;
        public string DistrictId
        {
            get { return m_districtid; }
            set { m_districtid = value; }
        }

        private string m_districtname;
        public string DistrictName
        {
            get { return m_districtname; }
            set { m_districtname = value; }
        }

        #endregion
    }
    #endregion

    #region AutomaticTwoAppealInfo
    /// <summary>
    /// Appeal receiver assignment keyed by Id and ApplyId. AutomaticTwoAppealCriterion repeats
    /// these members and adds Count, so keeping the two shapes in step means editing both.
    /// </summary>
    [Serializable]
    public class AutomaticTwoAppealInfo
    {
        #region Model

        private string m_id;
        public string Id
        {
            get { return m_id; }
            set { m_id = value; }
        }

        private string m_applyid;
        public string ApplyId
        {
            get { return m_applyid; }
            set { m_applyid = value; }
        }

        private string m_appealreceivercode;
        public string AppealReceiverCode
        {
            get { return m_appealreceivercode; }
            set { m_appealreceivercode = value; }
        }

        private string m_appealreceivername;
        public string AppealReceiverName
        {
            get { return m_appealreceivername; }
            set { m_appealreceivername = value; }
        }

        private string m_deptid;
        public string DeptId
        {
            get { return m_deptid; }
            set { m_deptid = value; }
        }
        #endregion
    }
    #endregion

    #region BatchHandleInfo
    /// <summary>
    /// Batch handling record. Unlike the records above it is not marked [Serializable], and
    /// CreateDate and HandleType are non-nullable, so an unset record reports DateTime.MinValue and
    /// 0 rather than null.
    /// </summary>
    public class BatchHandleInfo
    {
        #region Model

        private string m_id;
        public string Id
        {
            get { return m_id; }
            set { m_id = value; }
        }

        private string m_applyid;
        public string ApplyId
        {
            get { return m_applyid; }
            set { m_applyid = value; }
        }

        private string m_liabilityid;
        public string LiabilityId
        {
            get { return m_liabilityid; }
            set { m_liabilityid = value; }
        }

        private string m_waybillno;
        public string WaybillNo
        {
            get { return m_waybillno; }
            set { m_waybillno = value; }
        }

        private string m_createcode;
        public string CreateCode
        {
            get { return m_createcode; }
            set { m_createcode = value; }
        }

        private DateTime m_createdate;
        public DateTime CreateDate
        {
            get { return m_createdate; }
            set { m_createdate = value; }
        }

        private int m_handletype;
        public int HandleType
        {
            get { return m_handletype; }
            set { m_handletype = value; }
        }
        #endregion


        /// <summary>
        /// Waybill numbers for the batch, kept apart from the single WaybillNo string above. The
        /// array starts null, so code that loops over it must check for null first.
        /// </summary>
        public string[] WaybillInfos { get; set; }


    }
    #endregion

    #region CarNumberJobInfo

    /// <summary>
    /// Vehicle job record. State is a plain int that defaults to 0, so an unset job cannot be told
    /// apart from one whose state really is 0, while the three times stay null until set.
    /// </summary>
    public class CarNumberJobInfo
    {
        #region Model
        public string Id { get; set; }
        public string CarNumber { get; set; }
        public string CreateUserCode { get; set; }
        public string CreateUserName { get; set; }
        public Nullable<DateTime> CreateTime { get; set; }
        public Nullable<DateTime> StartTime { get; set; }
        public Nullable<DateTime> EndTime { get; set; }
        public int State { get; set; }
        #endregion
    }

    #endregion

    #region ContainerNoInfo
    /// <summary>
    /// Carries only a CarNumber string with no JSON attribute, so it serializes as a single
    /// CarNumber key.
    /// </summary>
    public class ContainerNoInfo
    {
        #region Model

        public string CarNumber { get; set; }


        #endregion
    }
    #endregion

    #region AoDictCriterion
    /// <summary>
    /// Dictionary entry with ordering, code, type and audit fields. SortNumber is a nullable
    /// decimal, so any sort by it must decide where entries with null go.
    /// </summary>
    public class AoDictCriterion
    {
        #region Model

        private string m_id;
        /// <summary>
        /// 字典编号
        /// </summary>
        public string Id
        {
            get { return m_id; }
            set { m_id = value; }
        }

        private decimal? m_sortNumber;
        /// <summary>
        /// 显示顺序编码
        /// </summary>
        public decimal? SortNumber
        {
            get { return m_sortNumber; }
            set { m_sortNumber = value; }
        }

        private string m_name;
        /// <summary>
        /// 显示名称
        /// </summary>
        public string Name
        {
            get { return m_name; }
            set { m_name = value; }
        }

        private string m_code;
        /// <summary>
        /// 固定编辑码
        /// </summary>
        public string Code
        {
            get { return m_code; }
            set { m_code = value; }
        }

        private string m_type;
        /// <summary>
        /// 所属字典类型
        /// </summary>
        public string Type
        {
            get { return m_type; }
            set { m_type = value; }
        }

        private string m_deletetag;
        /// <summary>
        /// 删除标记
        /// </summary>
        public string DeleteTag
        {
            get { return m_deletetag; }
            set { m_deletetag = value; }
        }

        private string m_createusercode;
        /// <summary>
        /// 创建人编号
        /// </summary>
        public string CreateUserCode
        {
            get { return m_createusercode; }
            set { m_createusercode = value; }
        }

        private string m_createorgcode;
        /// <summary>
        /// 创建人所属组织编号
        /// </summary>
        public string CreateOrgCode
        {
            get { return m_createorgcode; }
            set { m_createorgcode = value; }
        }

        private DateTime? m_createtime;
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime? CreateTime
        {
            get { return m_createtime; }
            set { m_createtime = value; }
        }

        private string m_modifyusercode;
        /// <summary>
        /// 修改人编号
        /// </summary>
        public string ModifyUserCode
        {
            get { return m_modifyusercode; }
            set { m_modifyusercode = value; }
        }

        private string m_modifyorgcode;
        /// <summary>
        /// 修改人所属组织编号
        /// </summary>
        public string ModifyOrgCode
        {
            get { return m_modifyorgcode; }
            set { m_modifyorgcode = value; }
        }

        private DateTime? m_modifytime;
        /// <summary>
        /// 修改时间
        /// </summary>
        public DateTime? ModifyTime
        {
            get { return m_modifytime; }
            set { m_modifytime = value; }
        }

        private decimal? m_versionno;
        /// <summary>
        /// 版本号
        /// </summary>
        public decimal? VersionNo
        {
            get { return m_versionno; }
            set { m_versionno = value; }
        }

        private string m_dealdepartmentid;
        /// <summary>
        /// 处理部门
        /// </summary>
        public string DealDepartmentId
        {
            get { return m_dealdepartmentid; }
            set { m_dealdepartmentid = value; }
        }

        /// <summary>
        /// Amercement and Awardamount use double?, while the quotas elsewhere use decimal?. Moving
        /// an amount between them needs an explicit cast, and a double such as 0.1 is held only
        /// approximately.
        /// </summary>
        private double? m_amercement;
        /// <summary>
        /// 建议索赔金额
        /// </summary>
        public double? Amercement
        {
            get { return m_amercement; }
            set { m_amercement = value; }
        }

        private double? m_awardamount;
        /// <summary>
        /// 建议奖励金额
        /// </summary>
        public double? Awardamount
        {
            get { return m_awardamount; }
            set { m_awardamount = value; }
        }

        /// <summary>
        /// EXTEND_1 to EXTEND_3 are free-form strings with no rule on their content. No attribute
        /// renames them, so their upper-case names are also their JSON keys.
        /// </summary>
        private string m_extend_1;
        /// <summary>
        /// 扩展字段1
        /// </summary>
        public string EXTEND_1
        {
            get { return m_extend_1; }
            set { m_extend_1 = value; }
        }

        private string m_extend_2;
        /// <summary>
        /// 扩展字段2
        /// </summary>
        public string EXTEND_2
        {
            get { return m_extend_2; }
            set { m_extend_2 = value; }
        }

        private string m_extend_3;
        /// <summary>
        /// 扩展字段3
        /// </summary>
        public string EXTEND_3
        {
            get { return m_extend_3; }
            set { m_extend_3 = value; }
        }

        private string m_description;
        /// <summary>
        /// 说明
        /// </summary>
        public string Description
        {
            get { return m_description; }
            set { m_description = value; }
        }

        private string m_remark;
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark
        {
            get { return m_remark; }
            set { m_remark = value; }
        }

        #endregion
    }
    #endregion

    #region AoUrgeRequestInfo
    /// <summary>
    /// Urge request holding both a single and a list form of the liability id and of the reply
    /// pictures. Nothing here keeps LiabilityId inside LiabilityIdList or ReplyPics in step with
    /// ReplyPicList, so whoever fills the object decides which form carries the data.
    /// </summary>
    public class AoUrgeRequestInfo
    {
        #region Model
        public string Id { get; set; }
        public string LiabilityId { get; set; }
        public List<string> LiabilityIdList { get; set; }
        public string LiabilityStationCode { get; set; }
        public string LiabilityStationName { get; set; }
        public string Content { get; set; }
        public string ArbitrageStationCode { get; set; }
        public string ArbitrageStationName { get; set; }
        public string ArbitrageUserCode { get; set; }
        public string ArbitrageUserName { get; set; }
        /// <summary>
        /// ArbitrageDate and ReplyDate are strings, not DateTime. Any date format passes through
        /// unparsed, and comparing two of them is a text comparison.
        /// </summary>
        public string ArbitrageDate { get; set; }
        public string ReplyStationCode { get; set; }
        public string ReplyStationName { get; set; }
        public string ReplyUserCode { get; set; }
        public string ReplyUserName { get; set; }
        public string ReplyDate { get; set; }
        public string ReplyContent { get; set; }
        public string ReplyPics { get; set; }
        public List<string> ReplyPicList { get; set; }
        /// <summary>
        /// UrgeTimes is a non-nullable int that starts at 0, so a new request reports zero urges
        /// until it is set.
        /// </summary>
        public int UrgeTimes { get; set; }
        /// <summary>
        /// applyId keeps a lower-case first letter, so when serialized by name its key is applyId
        /// rather than the ApplyId spelling used by other types here.
        /// </summary>
        public string applyId { get; set; }
        #endregion
    }
    #endregion

    #region AutomaticTwoAppealCriterion
    /// <summary>
    /// Mirrors AutomaticTwoAppealInfo with an extra Count. Count is int?, so null (no count given)
    /// is kept distinct from a real count of 0.
    /// </summary>
    public class AutomaticTwoAppealCriterion
    {
        #region Model

        private string m_id;
        public string Id
        {
            get { return m_id; }
            set { m_id = value; }
        }

        private string m_applyid;
        public string ApplyId
        {
            get { return m_applyid; }
            set { m_applyid = value; }
        }

        private string m_appealreceivercode;
        public string AppealReceiverCode
        {
            get { return m_appealreceivercode; }
            set { m_appealreceivercode = value; }
        }

        private string m_appealreceivername;
        public string AppealReceiverName
        {
            get { return m_appealreceivername; }
            set { m_appealreceivername = value; }
        }

        public int? Count { get; set; }

        private string m_deptid;
        public string DeptId
        {
            get { return m_deptid; }
            set { m_deptid = value; }
        }

        #endregion
    }
    #endregion

    #region CarNumberJobCriterion
    /// <summary>
    /// Filter by vehicle numbers and a date window. Every member is a reference or a nullable
    /// value, so a fresh criterion holds no restriction values at all.
    /// </summary>
    public class CarNumberJobCriterion
    {
        #region Model
        public string[] CarNumbers { get; set; }

        private DateTime? m_applydate;
        public System.DateTime? ApplyDate
        {
            get { return m_applydate; }
            set { m_applydate = value; }
        }

        /// <summary>
        /// BuStartTime and BuEndTime are not ordered by this class, so a start later than the end
        /// is stored exactly as given.
        /// </summary>
        private DateTime? m_BuStartTime;
        public DateTime? BuStartTime
        {
            get { return m_BuStartTime; }
            set { m_BuStartTime = value; }
        }

        private DateTime? m_BuEndTime;
        public DateTime? BuEndTime
        {
            get { return m_BuEndTime; }
            set { m_BuEndTime = value; }
        }
        #endregion
    }
    #endregion

    #region DepartmentCriterion
    /// <summary>
    /// Holds the same three strings as DepartmentInfo below. One serves as the filter and the other
    /// as the returned row, so adding a column means touching both.
    /// </summary>
    public class DepartmentCriterion
    {
        #region Model
        public string DealDepartmentId { get; set; }
        public string DealDepartmentName { get; set; }
        public string DeleteTag { get; set; }
        #endregion
    }
    #endregion

    #region ProblemApplyRemarkCriterion
    /// <summary>
    /// Remark record marked [Serializable]. Its DeleteTag is a bool that defaults to false, so a
    /// new remark counts as not voided until someone sets it.
    /// </summary>
    [Serializable]
    public class ProblemApplyRemarkCriterion
    {
        #region Model

        private string m_id;
        /// 主键
        public string Id
        {
            get { return m_id; }
            set { m_id = value; }
        }

        private string m_applyid;
        /// 问题件Id
        public string ApplyId
        {
            get { return m_applyid; }
            set { m_applyid = value; }
        }

        private string m_processremarkname;
        /// 处理人姓名
        public string ProcessRemarkName
        {
            get { return m_processremarkname; }
            set { m_processremarkname = value; }
        }

        private string m_processremarkcode;
        /// 处理人帐号
        public string ProcessRemarkCode
        {
            get { return m_processremarkcode; }
            set { m_processremarkcode = value; }
        }

        /// <summary>
        /// ProcessRemarkDate is nullable, so a remark can be stored without a processing time.
        /// </summary>
        private DateTime? m_processremarkdate;
        /// 处理时间
        public DateTime? ProcessRemarkDate
        {
            get { return m_processremarkdate; }
            set { m_processremarkdate = value; }
        }

        private string m_processremark;
        /// 处理备注
        public string ProcessRemark
        {
            get { return m_processremark; }
            set { m_processremark = value; }
        }

        private bool m_deleteTag;
        /// 是否作废
        public bool DeleteTag
        {
            get { return m_deleteTag; }
            set { m_deleteTag = value; }
        }

        #endregion
    }
    #endregion

    #region RemindCriterion
    /// <summary>
    /// Carries a single RemindType string, and this class declares no set of allowed values for it.
    /// </summary>
    public class RemindCriterion
    {
        #region Model

        private string m_remindtype; //提醒类型
        /// 提醒类型
        public string RemindType
        {
            get { return m_remindtype; }
            set { m_remindtype = value; }
        }

        #endregion
    }
    #endregion

    #region StateCriterion
    /// <summary>
    /// State name entry with creation, modification and version audit fields. All of them are
    /// references or nullable values, so an unfilled entry holds nulls throughout.
    /// </summary>
    public class StateCriterion
    {
        #region Model

        private string m_id; //'主键'  
        /// '主键' 
        public string Id
        {
            get { return m_id; }
            set { m_id = value; }
        }

        private string m_statename; //'状态名'  
        /// '状态名' 
        public string StateName
        {
            get { return m_statename; }
            set { m_statename = value; }
        }

        private string m_createusercode; //'创建人员'  
        /// '创建人员' 
        public string CreateUserCode
        {
            get { return m_createusercode; }
            set { m_createusercode = value; }
        }

        private string m_createorgcode; //'创建组织'  
        /// '创建组织' 
        public string CreateOrgCode
        {
            get { return m_createorgcode; }
            set { m_createorgcode = value; }
        }

        private DateTime? m_createtime; //'创建时间'  
        /// '创建时间' 
        public DateTime? CreateTime
        {
            get { return m_createtime; }
            set { m_createtime = value; }
        }

        private string m_modifyusercode; //'修改人员'  
        /// '修改人员' 
        public string ModifyUserCode
        {
            get { return m_modifyusercode; }
            set { m_modifyusercode = value; }
        }

        private string m_modifyorgcode; //'修改组织'  
        /// '修改组织' 
        public string ModifyOrgCode
        {
            get { return m_modifyorgcode; }
            set { m_modifyorgcode = value; }
        }

        private DateTime? m_modifytime; //'修改时间'  
        /// '修改时间' 
        public DateTime? ModifyTime
        {
            get { return m_modifytime; }
            set { m_modifytime = value; }
        }

        /// <summary>
        /// VersionNo is decimal? here, as in AoDictCriterion and AutomaticBaseInfo, so version
        /// numbers from these types compare without conversion.
        /// </summary>
        private decimal? m_versionno; //'版本号'  
        /// '版本号' 
        public decimal? VersionNo
        {
            get { return m_versionno; }
            set { m_versionno = value; }
        }

        #endregion
    }
    #endregion

    #region TwoAppealSingleCriterion
    /// <summary>
    /// Appeal query criterion that mixes filters with paging. Most filters are references or
    /// nullable values, but HandleType, ProcessType, limit and pageNo are ints that start at 0, and
    /// IsNotAutoAdjust and IsDisableStation have explicit defaults.
    /// </summary>
    public class TwoAppealSingleCriterion
    {
        /// <summary>
        /// The parameterless constructor does no work of its own. The field initializers for
        /// IsNotAutoAdjust and isDisableStation run before its body, so those defaults are already
        /// in place.
        /// </summary>
        public TwoAppealSingleCriterion()
        {

        }
        #region Model
        /// <summary>
        /// 运单数组
        /// </summary>
        public string[] WaybillInfos { get; set; }
        private decimal? m_applytype;
        public decimal? ApplyType
        {
            get { return m_applytype; }
            set { m_applytype = value; }
        }

        private string m_twoprocessusercode;
        public string TwoProcessUserCode
        {
            get { return m_twoprocessusercode; }
            set { m_twoprocessusercode = value; }
        }

        /// <summary>
        /// Starts as "N", so a criterion built without touching this property still carries N.
        /// Assigning null replaces that default with null.
        /// </summary>
        private string m_IsNotAutoAdjust = "N";
        public string IsNotAutoAdjust
        {
            get { return m_IsNotAutoAdjust; }
            set { m_IsNotAutoAdjust = value; }
        }

        private string m_arbitrageusercode;
        public string ArbitrageUserCode
        {
            get { return m_arbitrageusercode; }
            set { m_arbitrageusercode = value; }
        }
        /// <summary>
        /// The two appeal dates are independent nullable bounds. Either one may be null, and no
        /// check keeps the start before the end.
        /// </summary>
        public System.Nullable<System.DateTime> TwoAppealStartDate { get; set; }
        public System.Nullable<System.DateTime> TwoAppealEndDate { get; set; }

        /// <summary>
        /// DealDepartmentId is a list, while deptId below is a single string, so several
        /// departments and one department can be supplied separately. The list starts null, not
        /// empty.
        /// </summary>
        private List<string> m_dealdepartmentid;
        public List<string> DealDepartmentId
        {
            get { return m_dealdepartmentid; }
            set { m_dealdepartmentid = value; }
        }

        public string deptId { get; set; }

        private string m_districtid;
        public string DistrictId
        {
            get { return m_districtid; }
            set { m_districtid = value; }
        }

        private string m_appealreceivercode;
        public string AppealReceiverCode
        {
            get { return m_appealreceivercode; }
            set { m_appealreceivercode = value; }
        }

        private string m_appealreceivername;
        public string AppealReceiverName
        {
            get { return m_appealreceivername; }
            set { m_appealreceivername = value; }
        }

        ///<summary>
        ///状态(-1作废，0删除，1处理中，2未处理，3二次申诉未处理 4已受理 5暂不受理)
        ///</summary> 
        private decimal? m_state;
        /// <summary>
        /// State is decimal?, so a filter can leave it out with null. The codes listed above are
        /// not enforced, and any decimal is accepted.
        /// </summary>
        public decimal? State
        {
            get { return m_state; }
            set { m_state = value; }
        }

        private string m_criterion;
        public string Criterion
        {
            get { return m_criterion; }
            set { m_criterion = value; }
        }

        /// <summary>
        /// HandleType and ProcessType are plain ints that default to 0, so a criterion cannot
        /// express "unset" for them separately from 0.
        /// </summary>
        public int HandleType { get; set; }
        public int ProcessType { get; set; }

        /// <summary>
        /// IsAccidentParts is free text, and this class declares no allowed values for it.
        /// </summary>
        public string IsAccidentParts { get; set; }

        /// <summary>
        /// 新增来件方式
        /// </summary>
        public string ApplySource { get; set; }

        /// <summary>
        /// 客户等级
        /// </summary>
        public int? CustomerStarLevel { get; set; }

        /// <summary>
        /// This backing field starts at 0, so IsDisableStation reads 0 unless a caller sets it. Any
        /// int is accepted, not just the 0 and 1 named in the property comment.
        /// </summary>
        private int isDisableStation = 0;

        /// <summary>
        /// 是否屏蔽网点（0-否，1是）
        /// </summary>
        public int IsDisableStation { get { return isDisableStation; } set { isDisableStation = value; } }

        #endregion

        /// <summary>
        /// 每页记录数
        /// </summary>
        public int limit { get; set; }
        /// <summary>
        /// 第几页
        /// </summary>
        public int pageNo { get; set; }
    }

    /// <summary>
    /// 部门查询返回数据模型
    /// </summary>
    public class DepartmentInfo
    {
        /// <summary>
        /// Returned department row matching DepartmentCriterion field for field. Its DeleteTag is a
        /// string, so its values are whatever the source supplies.
        /// </summary>
        public string DealDepartmentId { get; set; }
        public string DealDepartmentName { get; set; }
        public string DeleteTag { get; set; }
    }
    #endregion

    #region EvaluateInfo
    /// <summary>
    /// Evaluation record whose JSON keys are partly renamed: CreateStationCode travels as
    /// stationCode, MAC as macCode, IP as ipCode and TypeList as pjType. Unattributed members keep
    /// their own names.
    /// </summary>
    [Serializable]
    public class EvaluateInfo
    {
        #region Model

        [JsonProperty("id")]
        public string ID { get; set; }
        /// <summary>
        /// Type and TypeList both exist, but only TypeList is bound to pjType, so Type is written
        /// under the key Type.
        /// </summary>
        public string Type { get; set; }
        public string CheckTag { get; set; }

        [JsonProperty("applyId")]
        public string ApplyID { get; set; }

        [JsonProperty("macCode")]
        public string MAC { get; set; }

        [JsonProperty("ipCode")]
        public string IP { get; set; }
        public string CreateUserCode { get; set; }
        public string CreateUserName { get; set; }

        [JsonProperty("stationCode")]
        public string CreateStationCode { get; set; }
        public string CreateStationName { get; set; }
        public DateTime? CreateTime { get; set; }
        public string EvaluatedUserCode { get; set; }
        public string EvaluatedUserName { get; set; }
        public string EvaluatedStationCode { get; set; }
        public string EvaluatedStationName { get; set; }
        public string DeleteTag { get; set; }

        /// <summary>
        /// pjType is bound to a list here but to a single string in ResponseInfo, so the same key
        /// carries different shapes in the two types.
        /// </summary>
        [JsonProperty("pjType")]
        public List<string> TypeList { get; set; }

        #endregion
    }
    #endregion

    #region EvaluateResponseInfo
    /// <summary>
    /// Wraps the evaluation rows under the key items. With Json.NET, a missing items key leaves
    /// Items null rather than an empty list.
    /// </summary>
    [Serializable]
    public class EvaluateResponseInfo
    {
        [JsonProperty("items")]
        public List<ResponseInfo> Items { get; set; }
    }


    /// <summary>
    /// Evaluation row shaped for reading. It shares most members with EvaluateInfo, but it maps
    /// ApplyID to applyID instead of applyId and leaves CreateStationCode under its own name. JSON
    /// written from one type therefore does not use exactly the keys the other declares.
    /// </summary>
    public class ResponseInfo
    {

        [JsonProperty("id")]
        public string ID { get; set; }

        [JsonProperty("pjType")]
        public string Type { get; set; }
        public string CheckTag { get; set; }

        [JsonProperty("applyID")]
        public string ApplyID { get; set; }

        [JsonProperty("macCode")]
        public string MAC { get; set; }

        [JsonProperty("ipCode")]
        public string IP { get; set; }
        public string CreateUserCode { get; set; }
        public string CreateUserName { get; set; }
        public string CreateStationCode { get; set; }
        public string CreateStationName { get; set; }
        public DateTime? CreateTime { get; set; }
        public string EvaluatedUserCode { get; set; }
        public string EvaluatedUserName { get; set; }
        public string EvaluatedStationCode { get; set; }
        public string EvaluatedStationName { get; set; }
        public string DeleteTag { get; set; }
        /// <summary>
        /// TypeList here has no attribute, so it binds to a key named TypeList, separate from the
        /// pjType string held in Type.
        /// </summary>
        public List<string> TypeList { get; set; }
        /// <summary>
        /// These lower-camel members have no JsonProperty and bind to keys of the same spelling.
        /// evaluateTime is a string, so any time format is kept as plain text.
        /// </summary>
        public string evaluateStationCode { get; set; }
        public string evaluateStationName { get; set; }
        public string isSatisfyName { get; set; }
        public string isRewardName { get; set; }
        public string notSatisfiedReasons { get; set; }
        public string evaluateTime { get; set; }

    }
    #endregion

    #region ExportReporInfo
    /// <summary>
    /// Export payload in which Data holds the bytes and Name labels them. Length and TotalLength
    /// are longs, so sizes beyond the int range fit, but nothing here checks that Length matches
    /// Data.Length or stays within TotalLength.
    /// </summary>
    public class ExportReporInfo
    {
        #region Model

        public string Name { get; set; }
        public long Length { get; set; }
        public long TotalLength { get; set; }
        public byte[] Data { get; set; }

        public DownType TypeMode { get; set; }

        public int Heartbeat { get; set; }


        #endregion
    }
    #endregion

    #region IssueImageInfo
    /// <summary>
    /// Holds image URLs in a public field rather than a property. Json.NET still serializes public
    /// fields, but code that reflects only over properties will not see it, and the list starts
    /// null.
    /// </summary>
    public class IssueImageInfo
    {
        #region Model

        public List<string> imgUrllst;
        #endregion
    }
    #endregion

    #region PictureInfo
    public class PictureInfo
    {
        #region Model

        /// <summary>
        /// FileName travels with the raw bytes in Data. Json.NET writes a byte array as a base64
        /// string, so a JSON payload is about a third larger than the file itself.
        /// </summary>
        public string FileName { get; set; }
        /// <summary>
        /// fileType is an int with no declared set of codes, and it defaults to 0 until set.
        /// </summary>
        public int fileType { get; set; }


        public byte[] Data { get; set; }

        #endregion
    }
    #endregion
    #endregion
}
