#pragma warning disable 1591

using System;
using System.Collections.Generic;

namespace CRM.Service.ArbitrationOffice.Contract {
    
    
    /// <summary>
    ///处理历史
    ///</summary>
    [System.SerializableAttribute()]
    public class HistoryProcessInfo {
        
        /// <summary>
        /// The class declares no constructor, so this and every other reference field starts null
        /// and only changes when a caller assigns the matching property.
        /// </summary>
        private string m_id;
        
        /// <summary>
        /// Holds the value exposed by HistoryId, which is kept apart from Id. Setting one never
        /// changes the other.
        /// </summary>
        private string m_historyid;
        
        private string m_applyid;
        
        private string m_processusercode;
        
        private string m_processusername;
        
        /// <summary>
        /// The processing time is nullable, so an entry can exist with no time recorded. Reading
        /// ProcessDate then gives a value whose HasValue is false, not DateTime.MinValue.
        /// </summary>
        private System.Nullable<System.DateTime> m_processdate;
        
        private string m_statename;
        
        private string m_resultcontent;
        
        private string m_processstationname;
        
        private string m_processstationcode;
        
        /// <summary>
        /// Free text that sits beside the entry. No numeric apply type is stored in this class,
        /// unlike HistoryReportInfo.
        /// </summary>
        private string m_applyTypeRemark;
        
        private string m_processGroup;
        
        /// <summary>
        /// Penalty amount held as a nullable double rather than a decimal, unlike AppealAmount
        /// elsewhere in this file. Values are binary floating point, and null means no amount was
        /// given.
        /// </summary>
        private System.Nullable<double> m_amercement;
        
        /// <summary>
        /// Generic extra slot. The class gives it no meaning, so callers decide what goes into it.
        /// </summary>
        private string m_extend1;
        
        /// <summary>
        ///编号
        ///</summary>
        public string Id {
            get {
                return this.m_id;
            }
            set {
                // The setter stores the value without trimming or validation, so an empty string
                // and null stay distinct.
                this.m_id = value;
            }
        }
        
        /// <summary>
        ///历史处理单编号
        ///</summary>
        public string HistoryId {
            get {
                return this.m_historyid;
            }
            set {
                this.m_historyid = value;
            }
        }
        
        /// <summary>
        ///申请单编号
        ///</summary>
        public string ApplyId {
            get {
                return this.m_applyid;
            }
            set {
                this.m_applyid = value;
            }
        }
        
        /// <summary>
        ///处理人员代码
        ///</summary>
        public string ProcessUserCode {
            get {
                return this.m_processusercode;
            }
            set {
                this.m_processusercode = value;
            }
        }
        
        /// <summary>
        ///处理人员姓名
        ///</summary>
        public string ProcessUserName {
            get {
                return this.m_processusername;
            }
            set {
                this.m_processusername = value;
            }
        }
        
        /// <summary>
        ///处理时间
        ///</summary>
        public System.Nullable<System.DateTime> ProcessDate {
            get {
                return this.m_processdate;
            }
            set {
                // Assigning null clears any earlier time. No default such as the current time is
                // filled in.
                this.m_processdate = value;
            }
        }
        
        /// <summary>
        ///处理状态
        ///</summary>
        public string StateName {
            get {
                return this.m_statename;
            }
            set {
                this.m_statename = value;
            }
        }
        
        /// <summary>
        ///处理结果
        ///</summary>
        public string ResultContent {
            get {
                return this.m_resultcontent;
            }
            set {
                this.m_resultcontent = value;
            }
        }
        
        /// <summary>
        ///处理站点名称
        ///</summary>
        public string ProcessStationName {
            get {
                return this.m_processstationname;
            }
            set {
                this.m_processstationname = value;
            }
        }
        
        /// <summary>
        ///处理站点代码
        ///</summary>
        public string ProcessStationCode {
            get {
                return this.m_processstationcode;
            }
            set {
                this.m_processstationcode = value;
            }
        }
        
        /// <summary>
        ///申请类型备注
        ///</summary>
        public string ApplyTypeRemark {
            get {
                return this.m_applyTypeRemark;
            }
            set {
                this.m_applyTypeRemark = value;
            }
        }

        /// <summary>
        ///处理类型
        ///</summary>
        public string ProcessGroup {
            get {
                return this.m_processGroup;
            }
            set {
                this.m_processGroup = value;
            }
        }

        /// <summary>
        ///处罚金额
        ///</summary>
        public System.Nullable<double> Amercement {
            get {
                return this.m_amercement;
            }
            set {
                // Accepts negative values and NaN as they are, because the setter has no range
                // check.
                this.m_amercement = value;
            }
        }
        
        /// <summary>
        ///扩展字段1
        ///</summary>
        public string Extend1 {
            get {
                return this.m_extend1;
            }
            set {
                this.m_extend1 = value;
            }
        }

        /// <summary>
        ///运单数
        ///</summary>
        public string[] WaybillInfos { get; set; }
    }
    
    /// <summary>
    ///申诉信息实体
    ///</summary>
    [System.SerializableAttribute()]
    public class HistoryReportInfo {
        
        /// <summary>
        /// HistoryReportInfo uses the same backing-field pattern as HistoryProcessInfo but
        /// describes the appeal report, not a processing step.
        /// </summary>
        private string m_id;
        
        /// <summary>
        /// The ApplyId property name appears on each class in this file, with the same string type,
        /// so records of different kinds carry a shared key field.
        /// </summary>
        private string m_applyid;
        
        private string m_waybillno;
        
        /// <summary>
        /// Nullable report date. A report built without it serializes with no value rather than a
        /// default date.
        /// </summary>
        private System.Nullable<System.DateTime> m_reportdate;
        
        /// <summary>
        /// The apply type is held as a nullable decimal code, while ApplyTypeName carries its text.
        /// The two are set independently and nothing here keeps them in step.
        /// </summary>
        private System.Nullable<decimal> m_applytype;
        
        private string m_reportusercode;
        
        private string m_reportusername;
        
        private string m_remark;
        
        private string m_reportstationcode;
        
        private string m_reportstationname;
                
        /// <summary>
        /// Display name paired with the ApplyType code. Changing ApplyType does not refresh it.
        /// </summary>
        private string m_applytypename;
        
        /// <summary>
        ///编号
        ///</summary>
        public string Id {
            get {
                return this.m_id;
            }
            set {
                this.m_id = value;
            }
        }
        
        /// <summary>
        /// This property has no XML summary, unlike its neighbours, but it behaves the same way: a
        /// direct read and write of m_applyid.
        /// </summary>
        public string ApplyId {
            get {
                return this.m_applyid;
            }
            set {
                this.m_applyid = value;
            }
        }
        
        /// <summary>
        ///运单号
        ///</summary>
        public string WaybillNo {
            get {
                return this.m_waybillno;
            }
            set {
                this.m_waybillno = value;
            }
        }
        
        /// <summary>
        ///申诉日期
        ///</summary>
        public System.Nullable<System.DateTime> ReportDate {
            get {
                return this.m_reportdate;
            }
            set {
                this.m_reportdate = value;
            }
        }
        
        /// <summary>
        ///申请类型
        ///</summary>
        public System.Nullable<decimal> ApplyType {
            get {
                return this.m_applytype;
            }
            set {
                // Stores the decimal as given, so a fractional code such as 1.5 is kept and not
                // rounded.
                this.m_applytype = value;
            }
        }
        
        /// <summary>
        ///申诉人员代码
        ///</summary>
        public string ReportUserCode {
            get {
                return this.m_reportusercode;
            }
            set {
                this.m_reportusercode = value;
            }
        }
        
        /// <summary>
        ///申诉人员姓名
        ///</summary>
        public string ReportUserName {
            get {
                return this.m_reportusername;
            }
            set {
                this.m_reportusername = value;
            }
        }
        
        /// <summary>
        ///申诉备注
        ///</summary>
        public string Remark {
            get {
                return this.m_remark;
            }
            set {
                this.m_remark = value;
            }
        }
        
        /// <summary>
        ///申诉站点代码
        ///</summary>
        public string ReportStationCode {
            get {
                return this.m_reportstationcode;
            }
            set {
                this.m_reportstationcode = value;
            }
        }
        
        /// <summary>
        ///申诉站点名称
        ///</summary>
        public string ReportStationName {
            get {
                return this.m_reportstationname;
            }
            set {
                this.m_reportstationname = value;
            }
        }
        /// <summary>
        ///申请类型名称
        ///</summary>
        public string ApplyTypeName {
            get {
                return this.m_applytypename;
            }
            set {
                this.m_applytypename = value;
            }
        }

    }

/// <summary>
/// 箭头责任出处回复表
/// </summary>
[System.SerializableAttribute()]
public class LiabilityReplyInfo {
    /// <summary>
    /// Backing fields for LiabilityReplyInfo. Most are strings or nullable values, so an unset
    /// reply reads as null throughout.
    /// </summary>
    private string m_id;
    private string m_applyid;
    /// <summary>
    /// The state is a nullable long here but a nullable int on LiabilitysInfo. Copying between the
    /// two needs an explicit narrowing conversion, and values outside the int range overflow or
    /// throw depending on the checked context.
    /// </summary>
    private System.Nullable<long> m_state;
    /// <summary>
    /// Holds the identifier exposed by LiabilityId. It is separate from m_id, which identifies this
    /// reply itself.
    /// </summary>
    private string m_liabilityid;
    private string m_liabilitystationreply;
    /// <summary>
    /// The responsible station's reply time and the arbitration reply time are stored separately,
    /// so each side's reply can be dated on its own.
    /// </summary>
    private System.Nullable<System.DateTime> m_liabilitystationreplydate;
    private string m_arbitragereply;
    private System.Nullable<System.DateTime> m_arbitragereplydate;
    private string m_liabilitystationid;
    private string m_liabilitystationname;
    private string m_liabilityreplyusername;
    private string m_arbitragestationid;
    private string m_arbitragestationname;
    private string m_arbitrageusername;
    /// <summary>
    /// A nullable long. LiabilitysInfo.ReportAmount is a nullable int that ignores null writes, so
    /// a null copied from here into that property leaves its old value in place.
    /// </summary>
    private System.Nullable<long> m_reportamount;
    private string m_liabilityreplyusercode;
    private string m_arbitrageusercode;
    private string m_modifyusercode;
    private string m_modifystationcode;
    private System.Nullable<System.DateTime> m_modifytime;
    /// <summary>
    /// Uses an underscore prefix instead of m_, but plays the same role as the other backing
    /// fields.
    /// </summary>
    private System.Nullable<double> _amercement;
    private string _statename;
    /// <summary>
    /// This is the first of five fixed picture slots, PictureAddress through PictureAddress4. They
    /// are held apart from the PicUrls list, and nothing in the class keeps the slots and the list
    /// consistent.
    /// </summary>
    private string m_pictureaddress;
    private string m_pictureaddress1;
    private string m_pictureaddress2;
    private string m_pictureaddress3;
    private string m_pictureaddress4;
    /// <summary>
    ///编号
    ///</summary>
    public string Id {
        get {
            return this.m_id;
        }
        set {
            this.m_id = value;
        }
    }
    /// <summary>
    ///申请单编号
    ///</summary>
    public string ApplyId {
        get {
            return this.m_applyid;
        }
        set {
            this.m_applyid = value;
        }
    }
    /// <summary>
    ///状态
    ///</summary>
    public System.Nullable<long> State {
        get {
            return this.m_state;
        }
        set {
            // Stores any long, including values that match no known state. Any check against
            // allowed states happens outside this class.
            this.m_state = value;
        }
    }
    /// <summary>
    ///责任回复ID
    ///</summary>
    public string LiabilityId {
        get {
            return this.m_liabilityid;
        }
        set {
            this.m_liabilityid = value;
        }
    }
    /// <summary>
    ///责任方回复
    ///</summary>
    public string LiabilityStationReply {
        get {
            return this.m_liabilitystationreply;
        }
        set {
            this.m_liabilitystationreply = value;
        }
    }
    /// <summary>
    ///责任方回复时间
    ///</summary>
    public System.Nullable<System.DateTime> LiabilityStationReplyDate {
        get {
            return this.m_liabilitystationreplydate;
        }
        set {
            this.m_liabilitystationreplydate = value;
        }
    }
    /// <summary>
    ///仲裁点审核
    ///</summary>
    public string ArbitrageReply {
        get {
            return this.m_arbitragereply;
        }
        set {
            this.m_arbitragereply = value;
        }
    }
    /// <summary>
    ///仲裁点复核时间
    ///</summary>
    public System.Nullable<System.DateTime> ArbitrageReplyDate {
        get {
            return this.m_arbitragereplydate;
        }
        set {
            this.m_arbitragereplydate = value;
        }
    }
    /// <summary>
    ///责任站点ID
    ///</summary>
    public string LiabilityStationId {
        get {
            return this.m_liabilitystationid;
        }
        set {
            this.m_liabilitystationid = value;
        }
    }
    /// <summary>
    ///责任站点名称
    ///</summary>
    public string LiabilityStationName {
        get {
            return this.m_liabilitystationname;
        }
        set {
            this.m_liabilitystationname = value;
        }
    }
    /// <summary>
    ///回复人姓名
    ///</summary>
    public string LiabilityReplyUserName {
        get {
            return this.m_liabilityreplyusername;
        }
        set {
            this.m_liabilityreplyusername = value;
        }
    }
    /// <summary>
    ///仲裁点ID
    ///</summary>
    public string ArbitrageStationId {
        get {
            return this.m_arbitragestationid;
        }
        set {
            this.m_arbitragestationid = value;
        }
    }
    /// <summary>
    ///仲裁点名称
    ///</summary>
    public string ArbitrageStationName {
        get {
            return this.m_arbitragestationname;
        }
        set {
            this.m_arbitragestationname = value;
        }
    }
    /// <summary>
    ///仲裁点回复人
    ///</summary>
    public string ArbitrageUserName {
        get {
            return this.m_arbitrageusername;
        }
        set {
            this.m_arbitrageusername = value;
        }
    }
    /// <summary>
    ///上报数
    ///</summary>
    public System.Nullable<long> ReportAmount {
        get {
            return this.m_reportamount;
        }
        set {
            // Null is accepted and stored here, unlike the ReportAmount setter on LiabilitysInfo.
            this.m_reportamount = value;
        }
    }
    /// <summary>
    ///责任回复人代码
    ///</summary>
    public string LiabilityReplyUserCode {
        get {
            return this.m_liabilityreplyusercode;
        }
        set {
            this.m_liabilityreplyusercode = value;
        }
    }
    /// <summary>
    ///仲裁点回复人编码
    ///</summary>
    public string ArbitrageUserCode {
        get {
            return this.m_arbitrageusercode;
        }
        set {
            this.m_arbitrageusercode = value;
        }
    }
    /// <summary>
    ///修改人代码
    ///</summary>
    public string ModifyUserCode {
        get {
            return this.m_modifyusercode;
        }
        set {
            this.m_modifyusercode = value;
        }
    }

    /// <summary>
    /// An auto-implemented property, so unlike most members above it has no named backing field to
    /// reach directly.
    /// </summary>
    public string suggestStationCode {
        get;
        set;
    }
    public string suggestStationName {
        get;
        set;
    }
    /// <summary>
    /// The claim amount is held as a string, not a number, so parsing and format checks are left to
    /// whoever reads it.
    /// </summary>
    public string updateClaimAmount {
        get;
        set;
    }
    /// <summary>
    ///修改站点代码
    ///</summary>
    public string ModifyStationCode {
        get {
            return this.m_modifystationcode;
        }
        set {
            this.m_modifystationcode = value;
        }
    }
    /// <summary>
    ///修改时间
    ///</summary>
    public System.Nullable<System.DateTime> ModifyTime {
        get {
            return this.m_modifytime;
        }
        set {
            this.m_modifytime = value;
        }
    }
    /// <summary>
    ///处罚金额
    ///</summary>
    public System.Nullable<double> Amercement {
        get {
            return this._amercement;
        }
        set {
            this._amercement = value;
        }
    }

    /// <summary>
    /// WaybillNo, ApplyerStationId, ApplyerStationName and AppealAmount repeat properties of
    /// LiabilitysInfo. Values are not shared between the two objects, so each must be filled
    /// separately.
    /// </summary>
    public string WaybillNo { get; set; }

    public string ApplyerStationId { get; set; }

    public string ApplyerStationName { get; set; }

    /// <summary>
    /// A nullable decimal, while Amercement on this class is a nullable double. Arithmetic mixing
    /// the two needs an explicit cast.
    /// </summary>
    public System.Nullable<decimal> AppealAmount { get; set; }

    ///<summary>
    ///状态名称
    ///</summary>
    public string StateName {
        get {
            return this._statename;
        }
        set {
            this._statename = value;
        }
    }


    /// <summary>
    /// The getter and setter pass the slot value straight through. An address assigned here does
    /// not appear in PicUrls.
    /// </summary>
    public string PictureAddress { 
        get { 
            return this.m_pictureaddress; 
        } 
        set {
            this.m_pictureaddress = value; 
        } 
    }


    public string PictureAddress1 { 
        get {
            return this.m_pictureaddress1; 
        } 
        set {
            this.m_pictureaddress1 = value; 
        } 
    }


    public string PictureAddress2 { 
        get {
            return this.m_pictureaddress2; 
        } 
        set {
            this.m_pictureaddress2 = value; 
        } 
    }


    public string PictureAddress3 { 
        get {
            return this.m_pictureaddress3; 
        } 
        set {
            this.m_pictureaddress3 = value; 
        } 
    }


    /// <summary>
    /// This is the last of the five picture slots. A sixth picture has no slot and can only go into
    /// PicUrls.
    /// </summary>
    public string PictureAddress4 { 
        get {
            return this.m_pictureaddress4; 
        } 
        set {
            this.m_pictureaddress4 = value; 
        } 
    }

    /// <summary>
    ///运单数
    ///</summary>
    public string[] WaybillInfos { get; set; }

    /// <summary>
    /// The list reference starts null. A caller must assign a list before adding to it, or Add
    /// throws NullReferenceException.
    /// </summary>
    public System.Collections.Generic.List<string> PicUrls
    {
        get;
        set;
    }
    /// <summary>
    /// Same rule as PicUrls: it is null until assigned, and it is kept independent of the picture
    /// and attachment properties.
    /// </summary>
    public System.Collections.Generic.List<string> AudioUrls
    {
        get;
        set;
    }
    /// <summary>
    /// A free string tag sitting beside the PicUrls list. The class sets no rule linking the two.
    /// </summary>
    public string PicUrlTag
    {
        get;
        set;
    }
    public string AudioUrlTag
    {
        get;
        set;
    }
    /// <summary>
    /// Nullable int, so a reply can leave the appeal type unset. It is separate from any ApplyType
    /// code held on other classes.
    /// </summary>
    public System.Nullable<int> appealType { get; set; }
}

/// <summary>
/// 箭头责任出处回复附件表
/// </summary>
[System.SerializableAttribute()]
public class LiabilityReplyPicInfo
{
    // “1”代表图片，“2”代表语音,"3":'缩略图'
    public string fileType;
    /// <summary>
    /// Backing fields for an attachment record. fileType above is a public field, not a property,
    /// so it is written directly with no accessor.
    /// </summary>
    private string m_id;
    private string m_applyid;
    /// <summary>
    /// Holds the value exposed by LiabilityReplyId. It is a plain string with no reference checked
    /// against any LiabilityReplyInfo.
    /// </summary>
    private string m_liabilityreplyid;
    /// <summary>
    /// Picture type is a separate string from fileType. Both can be set, and nothing here
    /// reconciles them.
    /// </summary>
    private string m_picturetype;
    private string m_pictureaddress;
    /// <summary>
    /// Nullable decimal size. The class sets no unit, and null means the size is unknown.
    /// </summary>
    private System.Nullable<decimal> m_picturesize;
    /// <summary>
    /// Creation time is whatever the caller assigns. The class does not stamp it on construction.
    /// </summary>
    private System.Nullable<System.DateTime> m_createdate;
/// <summary>
    ///编号
    ///</summary>
    public string Id {
            get {
                return this.m_id;
            }
            set {
                this.m_id = value;
            }
        }
    /// <summary>
    ///上报站点
    ///</summary>
    public string ReportStation { get; set; }
    /// <summary>
    ///申请单编号
    ///</summary>
    public string ApplyId {
            get {
                return this.m_applyid;
            }
            set {
                this.m_applyid = value;
            }
        }
    /// <summary>
    ///处理编号
    ///</summary>
    public string LiabilityReplyId {
            get {
                return this.m_liabilityreplyid;
            }
            set {
                this.m_liabilityreplyid = value;
            }
        }
    /// <summary>
    ///图片类型
    ///</summary>
    public string PictureType {
            get {
                return this.m_picturetype;
            }
            set {
                // The setter stores any string, including values beyond those listed in the
                // comment on fileType.
                this.m_picturetype = value;
            }
        }
    /// <summary>
    ///图片地址
    ///</summary>
    public string PictureAddress {
            get {
                return this.m_pictureaddress;
            }
            set {
                this.m_pictureaddress = value;
            }
        }
    /// <summary>
    ///图片大小
    ///</summary>
    public System.Nullable<decimal> PictureSize {
            get {
                return this.m_picturesize;
            }
            set {
                this.m_picturesize = value;
            }
        }
    /// <summary>
    ///创建时间
    ///</summary>
    public System.Nullable<System.DateTime> CreateDate {
            get {
                return this.m_createdate;
            }
            set {
                this.m_createdate = value;
            }
        }
    /// <summary>
    /// DeleteTag is a string, not a bool, so any marking scheme is up to the code that sets and
    /// reads it.
    /// </summary>
    public string DeleteTag { get; set; }

    public string CreateStationCode { get; set; }

    public string CreateUserCode { get; set; }

    /// <summary>
    /// Stored apart from PictureAddress. An attachment can carry both addresses or just one.
    /// </summary>
    public string FastUrl { get; set; }

    }


/// <summary>
/// 箭头责任表
/// </summary>
[System.SerializableAttribute()]
public class LiabilitysInfo {
        
    /// <summary>
    /// Backing fields for LiabilitysInfo, the widest record in this file. Many later members are
    /// auto-properties with no named field.
    /// </summary>
    private string m_id;
        
    private string m_applyid;
        
    private string m_liabilitystationid;
        
    private string m_liabilitystationname;
        
    private string m_liabilitydescription;
        
    /// <summary>
    /// Nullable double penalty, matching the Amercement type on the reply and history classes.
    /// </summary>
    private System.Nullable<double> m_amercement;
        
    /// <summary>
    /// A nullable int, while the reply class uses a nullable long for the same name. Values must be
    /// narrowed when copied in.
    /// </summary>
    private System.Nullable<int> m_state;
        
    private System.Nullable<System.DateTime> m_arbitragedate;
        
    private string m_arbitragestationid;
        
    private string m_arbitragestationname;
        
    private string m_arbitrageusercode;
        
    private string m_arbitrageusername;
        
    private System.Nullable<decimal> m_appealamount;
        
    private System.Nullable<System.DateTime> m_lastreplydate;
        
    /// <summary>
    /// A plain bool, so it defaults to false. RewardPunish therefore returns "赔出" for any record
    /// where IsReward was never set.
    /// </summary>
    private bool m_isreward;
        
    private System.Nullable<System.DateTime> m_applydate;
        
    private string m_applyerstationid;
        
    private string m_applyerstationname;
        
    /// <summary>
    /// Same nullable decimal type as HistoryReportInfo.ApplyType, so the code copies across with no
    /// conversion.
    /// </summary>
    private System.Nullable<decimal> m_applytype;
        
    private System.Nullable<System.DateTime> m_confirmdate;
        
    private string m_applyername;
        
    private string m_waybillno;
        
    private string m_goodsname;
        
    private System.Nullable<System.DateTime> m_Takedate;
        
    /// <summary>
    /// A plain bool, so it defaults to false, and YesOrNoBranch then returns "否" until IsBranch is
    /// set to true.
    /// </summary>
    private bool m_isbranch;
        
    private string m_operationStationCode;
        
    private string m_operationStationName;
        
    /// <summary>
    /// Backing field for the property spelled AuidtState. The spelling of the public name is what
    /// callers and serializers see.
    /// </summary>
    private System.Nullable<int> m_auditstate;
        
    private string m_auditusercode;
        
    private string m_auditusername;
        
    private string m_auditorgcode;
        
    private string m_auditOrgname;
        
    /// <summary>
    /// Backing field for the property spelled AuidDate.
    /// </summary>
    private System.Nullable<System.DateTime> m_auditmdate;
        
    private System.Nullable<System.DateTime> m_twoappealdate;
        
    private string m_appealreceivername;
        
    private string m_appealreceivercode;
        
    /// <summary>
    /// Completion time is kept as a string, so any duration arithmetic needs parsing first.
    /// </summary>
    private string m_recodecompletiontime;
        
    private string m_districtid;
        
    /// <summary>
    /// DistrictId and DistrictName are stored here for the base class. LiabilitysAuditInfo declares
    /// its own DistrictId, which does not use m_districtid.
    /// </summary>
    private string m_districtname;

    /// <summary>
    /// The accessors in this class follow the same pass-through pattern, with no validation or
    /// change notification.
    /// </summary>
    public string Id {
        get
        { return this.m_id; }
        set {
            this.m_id = value;
            }
    }

    public string ApplyId {
        get
        { return this.m_applyid; }
        set {
                this.m_applyid = value;
            }
    }

    public string LiabilityStationId {
        get
        { return this.m_liabilitystationid; }
        set {
                this.m_liabilitystationid = value;
            }
    }

    public string LiabilityStationName {
        get
        { return this.m_liabilitystationname; }
        set {
                this.m_liabilitystationname = value;
            }
    }

    public string LiabilityDescription {
        get
        { return this.m_liabilitydescription; }
        set {
                this.m_liabilitydescription = value;
            }
    }

    public System.Nullable<double> Amercement {
        get
        { return this.m_amercement; }
        set {
                this.m_amercement = value;
            }
    }

    public System.Nullable<int> State {
        get
        { return this.m_state; }
        set {
                this.m_state = value;
            }
    }

    public System.Nullable<System.DateTime> ArbitrageDate {
        get
        { return this.m_arbitragedate; }
        set {
                this.m_arbitragedate = value;
            }
    }

    /// <summary>
    ///运单数组
    ///</summary>
    public string[] WaybillInfos
    {
        // Auto-implemented array property that starts null. LiabilitysAuditInfo hides it with its
        // own WaybillInfos, backed by separate storage.
        get;
        set;
    }

    public string ArbitrageStationId {
        get
        { return this.m_arbitragestationid; }
        set {
                this.m_arbitragestationid = value;
            }
    }

    public string ArbitrageStationName {
        get
        { return this.m_arbitragestationname; }
        set {
                this.m_arbitragestationname = value;
            }
    }

    public string ArbitrageUserCode {
        get
        { return this.m_arbitrageusercode; }
        set {
                this.m_arbitrageusercode = value;
            }
    }

    public string ArbitrageUserName {
        get
        { return this.m_arbitrageusername; }
        set {
                this.m_arbitrageusername = value;
            }
    }

    public System.Nullable<decimal> AppealAmount {
        get
        { return this.m_appealamount; }
        set {
                this.m_appealamount = value;
            }
    }

    public System.Nullable<System.DateTime> LastReplyDate {
        get
        { return this.m_lastreplydate; }
        set {
                this.m_lastreplydate = value;
            }
    }

    /// <summary>
    /// The setter just flips the stored flag. RewardPunish reads it again on each access, so its
    /// text follows the change at once.
    /// </summary>
    public bool IsReward {
        get
        { return this.m_isreward; }
        set {
                this.m_isreward = value;
            }
    }

    public System.Nullable<System.DateTime> ApplyDate {
        get
        { return this.m_applydate; }
        set {
                this.m_applydate = value;
            }
    }

    public string ApplyerStationId {
        get
        { return this.m_applyerstationid; }
        set {
                this.m_applyerstationid = value;
            }
    }

    public string ApplyerStationName {
        get
        { return this.m_applyerstationname; }
        set {
                this.m_applyerstationname = value;
            }
    }

    public System.Nullable<decimal> ApplyType {
        get
        { return this.m_applytype; }
        set {
                this.m_applytype = value;
            }
    }

    public System.Nullable<System.DateTime> ConfirmDate {
        get
        { return this.m_confirmdate; }
        set {
                this.m_confirmdate = value;
            }
    }

    public string ApplyerName {
        get { return this.m_applyername; }
        set { this.m_applyername = value; }
    }

    public string WaybillNo {
        get { return this.m_waybillno; }
        // Only one waybill number is stored here, besides the WaybillInfos array. The two are not
        // synchronised.
        set { this.m_waybillno = value;}
    }

    public string GoodsName {
        get { return this.m_goodsname; }
        set { this.m_goodsname = value; }
    }

    /// <summary>
    ///责任站回复
    ///</summary>
    public string LiabilityStationReply { get; set; }

    /// <summary>
    /// A public field starting at 0, so ReportAmount reads 0, not null, on a new object. Because
    /// the field is public, code can still set it to null directly, bypassing the setter's null
    /// check.
    /// </summary>
    public Nullable<int> m_reportAmount =0;
    /// <summary>
    ///当前状态
    ///</summary>
    public Nullable<int> ReportAmount
    {
        // Returns the field as is, which can be null only if someone wrote null straight to
        // m_reportAmount.
        get { return m_reportAmount; }
        // Null writes are dropped. Setting 5 and then null leaves 5, and setting nothing leaves
        // the initial 0.
        set { if (value.HasValue) m_reportAmount = value; }
    }

    /// <summary>
    ///仲裁点回复
    ///</summary>
    public string ArbitrageReply { get; set; }

    /// <summary>
    ///责任站回复时间
    ///</summary>
    public System.Nullable<System.DateTime> LiabilityReplyDate { get; set; }

    /// <summary>
    ///责任站回复人
    ///</summary>
    public string LiabilityReplyUserName { get; set; }

    /// <summary>
    ///仲裁点回复时间
    ///</summary>
    public System.Nullable<System.DateTime> ArbitrageReplyDate { get; set; }

    /// <summary>
    ///仲裁点代码
    ///</summary>
    public string ArbitrageStationCode { get; set; }

    /// <summary>
    ///仲裁点名称
    ///</summary>
    public string ArbitrageStationCodeName { get; set; }
    /// <summary>
    ///仲裁点审核人
    ///</summary>
    public string ArbitrageReplyUserName { get; set; }
    /// <summary>
    ///审核时间
    ///</summary>
    public System.Nullable<System.DateTime> VerifyDate { get; set; }

    /// <summary>
    /// isEvaluate is a string, separate from the nullable int EvaState and from evaStateName. The
    /// three are set independently.
    /// </summary>
    public string isEvaluate { get; set; }
    /// <summary>
    /// A private auto-property, so it can only be read or written inside LiabilitysInfo.
    /// </summary>
    private int evaluateState { get; set; }

    public string DealDepartmentId { get; set; }
    /// <summary>
    ///整理赔进赔出
    ///</summary>
    public string RewardPunish
    {
        // Read-only and computed on each read, so it always reflects the current IsReward value
        // and has no setter for callers or deserializers to use.
        get
        {
            // Only two outcomes exist: "赔进" when IsReward is true, "赔出" otherwise, including the
            // default false.
            if (this.IsReward)
            {
                return "赔进";
            }
            else
            {
                return "赔出";
            }
        }
    }
    /// <summary>
    ///责任回复ID
    ///</summary>
    public string ReplyId { get; set; }
    /// <summary>
    ///申诉类型名况
    ///</summary>
    public string ApplyTypeName { get; set; }

    /// <summary>
    ///箭头状态
    ///</summary>
    public string StateName
    {
        // Auto-implemented and independent of State. Changing State does not update this text.
        get;
        set;
    }

    /// <summary>
    ///提货时间
    ///</summary>
    public System.Nullable<System.DateTime> TakeDate {
        // Backing field m_Takedate is capitalised differently from the others but behaves the same
        // way.
        get { return this.m_Takedate; }
        set { this.m_Takedate=value; }
    }

    /// <summary>
    ///是否站点内部责任
    ///</summary>
    public bool IsBranch {
        get { return this.m_isbranch; }
        set { this.m_isbranch=value; }
    }

    /// <summary>
    /// Computed the same way as RewardPunish, but from IsBranch, and also read-only.
    /// </summary>
    public string YesOrNoBranch
    {
        get
        {
            // "是" is returned only when IsBranch is true. Any record where the flag was never set
            // gets "否".
            if (this.IsBranch)
            {
                return "是";
            }
            else
            {
                return "否";
            }
        }
    }

    /// <summary>
    ///责任部门代码
    ///</summary>
    public string OperationStationCode {
        get { return this.m_operationStationCode; }
        set { this.m_operationStationCode=value; }
    }

    /// <summary>
    ///责任部门名称
    ///</summary>
    public string OperationStationName {
        get { return this.m_operationStationName; }
        set { this.m_operationStationName=value; }
    }

    /// <summary>
    ///仲裁稽查审查状态
    ///</summary>
    public System.Nullable<int> AuidtState {
        // Stores the audit state with no link to State or BillStatus. Each status field is kept on
        // its own.
        get { return this.m_auditstate; }
        set { this.m_auditstate=value; }
    }
    

    /// <summary>
    ///仲裁稽查审查人员代码
    ///</summary>
    public string AuditUserCode {
        get { return this.m_auditusercode; }
        set { this.m_auditusercode=value; }
    }

    /// <summary>
    ///仲裁稽查审查人员姓名
    ///</summary>
    public string AuditUserName {
        get { return this.m_auditusername; }
        set { this.m_auditusername=value; }
    }

    /// <summary>
    ///仲裁稽查审查单位代码
    ///</summary>
    public string AuditOrgCode {
        get { return this.m_auditorgcode; }
        set { this.m_auditorgcode=value; }
    }

    /// <summary>
    ///仲裁稽查审查单位名称
    ///</summary>
    public string AuditOrgName {
        get { return this.m_auditOrgname; }
        set { this.m_auditOrgname=value; }
    }

    /// <summary>
    ///仲裁稽查审查时间
    ///</summary>
    public System.Nullable<System.DateTime> AuidDate {
        // Exposes m_auditmdate under the name AuidDate.
        get { return this.m_auditmdate; }
        set { this.m_auditmdate=value; }
    }

    /// <summary>
    ///二级申述时间
    ///</summary>
    public System.Nullable<System.DateTime> TwoAppealDate {
        get { return this.m_twoappealdate; }
        set { this.m_twoappealdate=value; }
    }

    /// <summary>
    ///二级申述接收人姓名
    ///</summary>
    public string AppealReceiverName {
        get { return this.m_appealreceivername; }
        set { this.m_appealreceivername=value; }
    }

    /// <summary>
    ///二级申述接收人代码
    ///</summary>
    public string AppealReceiverCode {
        get { return this.m_appealreceivercode; }
        set { this.m_appealreceivercode=value; }
    }

    /// <summary>
    ///记录完成用时
    ///</summary>
    public string RecodeCompletionTime {
        get { return this.m_recodecompletiontime; }
        set { this.m_recodecompletiontime=value; }
    }

    /// <summary>
    ///是否存在修改申请的单
    ///</summary>
    public int IsAppleReject { get; set; }
    /// <summary>
    /// A string slot with no meaning set by this class. Its name follows the extension-field
    /// pattern also used by Extend1 on HistoryProcessInfo.
    /// </summary>
    public string EXTEND10 { get; set; }
    public string CanEva { get; set; }

    /// <summary>
    ///评价状态
    ///</summary>
    public System.Nullable<int> EvaState { get; set; }
    /// <summary>
    /// Text that sits beside EvaState. Setting EvaState does not fill it in.
    /// </summary>
    public string evaStateName { get; set; }
    /// <summary>
    ///催办状态
    ///</summary>
    public System.Nullable<int> UrgeState { get; set; }
    /// <summary>
    /// Text that sits beside UrgeState. As with evaStateName, callers must keep the code and its
    /// name in step.
    /// </summary>
    public string urgeStateName { get; set; }
    /// <summary>
    ///催办次数
    ///</summary>
    public System.Nullable<int> UrgeTimes { get; set; }

    /// <summary>
    ///支付宝账户
    ///</summary>
    public string AlipayAccount { get; set; }
    /// <summary>
    ///问题件类型
    ///</summary>
    public string AccordingType { get; set; }
    /// <summary>
    ///账户类型
    ///</summary>
    public string AccountType { get; set; }
    /// <summary>
    ///账户名
    ///</summary>
    public string AccountName { get; set; }
    /// <summary>
    ///申请来源
    ///</summary>
    public string ApplySource { get; set; }
    /// <summary>
    ///申请来源
    ///</summary>
    public string ApplySourceName { get; set; }
    /// <summary>
    ///时效推送（不是实效卡控的单子）的时效重算时间
    ///</summary>
    public Nullable<DateTime> LastJgServicetraceTime { get; set; }
    /// <summary>
    /// 改退类型
    /// </summary>
    public string RevokeType { get; set; }
    /// <summary>
    /// Text that sits beside RevokeType, set independently of it.
    /// </summary>
    public string revokeTypeName { get; set; }

    /// <summary>
    ///地区编号
    ///</summary>
    public string DistrictId {
        // Base storage for DistrictId. When accessed through a LiabilitysAuditInfo reference, the
        // derived DistrictId is used instead and this field is not touched.
        get { return this.m_districtid; }
        set { this.m_districtid=value; }
    }

    /// <summary>
    ///地区名称
    ///</summary>
    public string DistrictName {
        get { return this.m_districtname; }
        set { this.m_districtname=value; }
    }

    /// <summary>
    /// 单据状态
    /// </summary>
    public string BillStatus { get; set; }
    /// <summary>
    /// 使用部门
    /// </summary>
    public string StationUsed { get; set; }
    /// <summary>
    /// CustomerCode and CustomerName are plain strings with no lookup behind them.
    /// </summary>
    public string CustomerCode { get; set; }
    public string CustomerName { get; set; }

    /// <summary>
    /// Nullable star level. LiabilitysAuditInfo adds a separate customerStarLevel that differs only
    /// in case.
    /// </summary>
    public Nullable<int> CustomerStarLevel { get; set; }

    public string CustomerStarLevelName { get; set; }

    /// <summary>
    /// A nullable int code with its own name string on the next line, filled independently like the
    /// other state and name pairs in this class.
    /// </summary>
    public Nullable<int> liabilityUserState { get; set; }
    public string liabilityUserStateName { get; set; }
    public string Remark { get; set; }
    public string OverHoursString { get; set; }
    /// <summary>
    /// billState and billStateName are separate from BillStatus, a string. All three can hold
    /// unrelated values.
    /// </summary>
    public Nullable<int> billState { get; set; }
    public string billStateName { get; set; }
    public string applyUserCode { get; set; }
    public string applyUserName { get; set; }
    /// <summary>
    /// Auto-implemented string with no backing field or checks, like its neighbours.
    /// </summary>
    public string payObjectTypeTag
    {
        get;
        set;
    }
    /// <summary>
    /// 疑似责任网点编号
    /// </summary>
    public string suspectedLiabilityStationId { get; set; }
    /// <summary>
    /// 疑似责任网点名称
    /// </summary>
    public string suspectedLiabilityStationName { get; set; }
    /// <summary>
    /// 用于判断此工单为整理环节或者处理环节单据
    /// </summary>
    public int ProcessType { get; set; }
    /// <summary>
    /// A reference to a reply record, null until assigned. This class also has its own
    /// ArbitrageReply, LiabilityStationReply and reply dates, and setting those does not update the
    /// nested reply or the other way round.
    /// </summary>
    public LiabilityReplyInfo replyInfo { get; set; }
    /// <summary>
    /// 是否可结算
    /// </summary>
    public System.Nullable<bool> canSettleFlag { get; set; }
    /// <summary>
    /// evaluateResult, evaluateDescription and evaluateDate form one evaluation record but are set
    /// separately. A result can exist with no date.
    /// </summary>
    public string evaluateResult { get; set; }
    public string evaluateDescription { get; set; }
    public System.Nullable<System.DateTime> evaluateDate { get; set; }

    /// <summary>
    /// 是否洽谈结算
    /// </summary>
    public string isSettlementMerchantName { get; set; }
    /// <summary>
    /// 退货标记（全退、其他）
    /// </summary>
    public string returnType { get; set; }
    /// <summary>
    /// 退货运单号
    /// </summary>
    public string returnWaybillNo { get; set; }
}


/// <summary>
/// Adds no members, so it has exactly the inherited properties. It can be passed wherever a
/// LiabilitysInfo is expected.
/// </summary>
public class LiabilitysEmployeeInfo : LiabilitysInfo
{
}

/// <summary>
/// Extends the liability record with time range, department, data status and area list fields.
/// DataStatus is a plain decimal that defaults to 0. DistrictId and WaybillInfos redeclare
/// inherited properties and hide them, so a value set through a LiabilitysAuditInfo reference is
/// not seen through a LiabilitysInfo reference to the same object, and vice versa.
/// </summary>
public class LiabilitysAuditInfo : LiabilitysInfo
{
    /// <summary>
    /// 开始时间
    /// </summary>
    public Nullable<DateTime> StartTime { get; set; }
    /// <summary>
    /// 结束时间
    /// </summary>
    public Nullable<DateTime> EndTime { get; set; }
    /// <summary>
    /// 审核部门编号
    /// </summary>
    public string DepartmentId { get; set; }
    /// <summary>
    /// 审核地区
    /// </summary>
    public string DistrictId { get; set; }
    /// <summary>
    /// 数据加密状态
    /// </summary>
    public decimal DataStatus { get; set; }
    /// <summary>
    /// 权限分析地区
    /// </summary>
    public List<string> EXTEND1 { get; set; }
    /// <summary>
    /// 运单数组
    /// </summary>
    public string[] WaybillInfos { get; set; }

    /// <summary>
    /// Differs from the inherited CustomerStarLevel only by case. C# treats it as a separate
    /// property with its own storage, so setting one leaves the other unchanged.
    /// </summary>
    public Nullable<int> customerStarLevel { get; set; }
    /// <summary>
    /// Like customerStarLevel, this is distinct from the inherited CustomerStarLevelName and holds
    /// its own value.
    /// </summary>
    public string customerStarLevelName { get; set; }
    
}

}

#pragma warning restore 1591
