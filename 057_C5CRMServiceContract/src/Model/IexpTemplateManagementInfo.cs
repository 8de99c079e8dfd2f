/*
 * Holds one template-management record: template code and name, a file address, a use flag, create
 * and update audit fields, a delete tag, a version number and an upload status. It derives from
 * BaseUploadInfo and adds these as ordinary properties. Each one is a get/set over a private
 * backing field with no validation, so any value a caller supplies is stored as given. The empty
 * constructor sets nothing, so the reference and nullable fields start as null and VersionNo
 * starts at 0.
 */
using System;
using NORRAREL.Framework.Data;
using C5.CRM.Common;

namespace C5.CRM.Service.Contract.Model
{
    /// <summary>
    /// A plain data carrier; every field can be written in any order, and no setter depends on
    /// another.
    /// </summary>
    public class IexpTemplateManagementInfo : BaseUploadInfo
    {
        ///<summary>
        ///UploadStatus
        ///</summary>
        private int? m_uploadStatus;
        /// <summary>
        /// Nullable, so "not set" (null) is distinct from 0; callers must handle null before
        /// comparing.
        /// </summary>
        public  int? UploadStatus
        {
            get{ return m_uploadStatus; }
            set{ m_uploadStatus=value;}
        }

        ///<summary>
        ///Id
        ///</summary>
        private string m_id;
        public  string Id
        {
            get{ return m_id; }
            set{ m_id=value;}
        }

        ///<summary>
        ///InvoiveTemplateCode
        ///</summary>
        private string m_invoiveTemplateCode;
        /// <summary>
        /// Code and name are stored independently; nothing here keeps them consistent with each
        /// other.
        /// </summary>
        public  string InvoiveTemplateCode
        {
            get{ return m_invoiveTemplateCode; }
            set{ m_invoiveTemplateCode=value;}
        }
    
        ///<summary>
        ///InvoiveTemplateName
        ///</summary>
        private string m_invoiveTemplateName;
        public  string InvoiveTemplateName
        {
            get{ return m_invoiveTemplateName; }
            set{ m_invoiveTemplateName=value;}
        }
    
        ///<summary>
        ///FileAddress
        ///</summary>
        private string m_fileAddress;
        /// <summary>
        /// Stored as given, with no path or format check; an empty string and null are both
        /// allowed.
        /// </summary>
        public  string FileAddress
        {
            get{ return m_fileAddress; }
            set{ m_fileAddress=value;}
        }
    
        ///<summary>
        ///IsUse
        ///</summary>
        private int? m_isUse;
        /// <summary>
        /// Nullable int, so it has a third "unknown" state besides whatever numbers the caller
        /// uses.
        /// </summary>
        public  int? IsUse
        {
            get{ return m_isUse; }
            set{ m_isUse=value;}
        }
    
        ///<summary>
        ///CreateUserCode
        ///</summary>
        private string m_createUserCode;
        /// <summary>
        /// The three create fields are separate setters; nothing forces them to be filled together.
        /// </summary>
        public  string CreateUserCode
        {
            get{ return m_createUserCode; }
            set{ m_createUserCode=value;}
        }
    
        ///<summary>
        ///CreateUserName
        ///</summary>
        private string m_createUserName;
        public  string CreateUserName
        {
            get{ return m_createUserName; }
            set{ m_createUserName=value;}
        }
    
        ///<summary>
        ///CreateStationCode
        ///</summary>
        private string m_createStationCode;
        public  string CreateStationCode
        {
            get{ return m_createStationCode; }
            set{ m_createStationCode=value;}
        }
    
        ///<summary>
        ///CreateTime
        ///</summary>
        private DateTime? m_createTime;
        /// <summary>
        /// Nullable DateTime with no time-zone conversion; the stored Kind is whatever the caller
        /// assigned.
        /// </summary>
        public  DateTime? CreateTime
        {
            get{ return m_createTime; }
            set{ m_createTime=value;}
        }
    
        ///<summary>
        ///Remark
        ///</summary>
        private string m_remark;
        public  string Remark
        {
            get{ return m_remark; }
            set{ m_remark=value;}
        }
    
        ///<summary>
        ///UpdateUserCode
        ///</summary>
        private string m_updateUserCode;
        /// <summary>
        /// The update fields mirror the create fields and are likewise set independently.
        /// </summary>
        public  string UpdateUserCode
        {
            get{ return m_updateUserCode; }
            set{ m_updateUserCode=value;}
        }
    
        ///<summary>
        ///UpdateUserName
        ///</summary>
        private string m_updateUserName;
        public  string UpdateUserName
        {
            get{ return m_updateUserName; }
            set{ m_updateUserName=value;}
        }
    
        ///<summary>
        ///UpdateStationCode
        ///</summary>
        private string m_updateStationCode;
        public  string UpdateStationCode
        {
            get{ return m_updateStationCode; }
            set{ m_updateStationCode=value;}
        }
    
        ///<summary>
        ///UpdateTime
        ///</summary>
        private DateTime? m_updateTime;
        public  DateTime? UpdateTime
        {
            get{ return m_updateTime; }
            set{ m_updateTime=value;}
        }
    
        ///<summary>
        ///DeleteTag
        ///</summary>
        private int? m_deleteTag;
        /// <summary>
        /// Only a stored value; no code here filters or hides records by it.
        /// </summary>
        public  int? DeleteTag
        {
            get{ return m_deleteTag; }
            set{ m_deleteTag=value;}
        }
    
        ///<summary>
        ///VersionNo
        ///</summary>
        private long m_versionNo;
        /// <summary>
        /// Non-nullable long, so an unset record reads as 0 rather than null, unlike the other
        /// numeric fields.
        /// </summary>
        public  long VersionNo
        {
            get{ return m_versionNo; }
            set{ m_versionNo=value;}
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public IexpTemplateManagementInfo()
        {
        }
    }
}
