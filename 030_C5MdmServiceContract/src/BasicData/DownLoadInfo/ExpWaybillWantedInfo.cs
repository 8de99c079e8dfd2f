/*
 * Holds one record of waybill-related values as private fields behind read/write properties, adds
 * them to whatever BaseInfo supplies, and is marked [Serializable] so .NET serialization can carry
 * it. Nearly every property passes its field straight through with no checks, so nulls, empty
 * strings and repeated values are stored exactly as given. Status is the exception: its getter
 * turns the stored codes "A" and "D" into display text, while its setter keeps whatever raw value
 * it receives. The four nullable DateTime properties carry the ConvertJsonDate attribute, so
 * Json.NET hands their values to that converter instead of using its own date handling.
 */
using System;
using C5.Mdm.Common.Utils;
using Newtonsoft.Json;

namespace C5.Mdm.Service.Contract.BasicData.DownLoadInfo
{
    /// <summary>
    /// 运单信息下载-运单查件提醒信息 
    /// </summary>  
    [Serializable]    
    public class ExpWaybillWantedInfo: BaseInfo  
    {
        /// <summary>
        /// Keeps the raw status code exactly as set, and only the Status getter translates it.
        /// Field-based serialization from [Serializable] therefore stores the code, while anything
        /// that reads the property sees the translated text.
        /// </summary>
        private string status;
        
        private string id;
        
        private string waybillNo;
        
        private string expType;
        
        private string wantedType;
        
        private string wantedScope;
        
        private string wantedDesc;
        
        /// <summary>
        /// Nullable, so a date that was never supplied stays null instead of falling back to
        /// DateTime.MinValue, the default for a plain DateTime. dealTime, createTime and modifyTime
        /// follow the same rule.
        /// </summary>
        private System.Nullable<System.DateTime> expireTime;
        
        /// <summary>
        /// The claim, deal, create and modify groups below each pair an ...OrgCode field with an
        /// ...OrgName field, and each field is set on its own. Nothing in this class keeps a code
        /// and its name consistent, so the two can disagree.
        /// </summary>
        private string claimOrgCode;
        
        private string claimOrgName;
        
        private string claimer;
        
        private string claimTel;
        
        private string dealOrgCode;
        
        private string dealOrgName;
        
        private string dealDesc;
        
        private System.Nullable<System.DateTime> dealTime;
        
        private string dealerCode;
        
        private string dealerName;
        
        private string dealerTel;
        
        private System.Nullable<System.DateTime> createTime;
        
        private string createUserCode;
        
        private string createUserName;
        
        private string createOrgCode;
        
        private string createOrgName;
        
        private string remark;
        
        private string refId;
        
        private System.Nullable<System.DateTime> modifyTime;
        
        private string modifyUserCode;
        
        private string modifyUserName;
        
        private string modifyOrgCode;
        
        private string modifyOrgName;
        
        /// <summary>
        /// 数据状态
        /// </summary>
        public string Status
        {
            get
            {
                
                // These are exact, case-sensitive string matches. "A" gives 可用 and "D" gives 删除,
                // but "a", " A" or null match neither branch and fall through.
                if (status == "A")
                {
                    return "可用";
                }
                
                else if (status == "D")
                {
                    return "删除";
                }
                
                else
                {
                    // Any other code comes back unchanged; for example, a stored "X" reads back as
                    // "X". A caller therefore cannot tell from the getter alone whether a value
                    // was translated.
                    return status;
                }
            }
            // The setter does no reverse mapping. If a caller reads "A" as 可用 and assigns it back,
            // the field holds 可用. The getter then returns that text unchanged, because it is
            // neither "A" nor "D".
            set
            {
                status = value;
            }
        }
        
        
        /// <summary>
        /// Id and RefId are unrelated strings here. Nothing in this class links RefId to another
        /// record's Id or checks either one for uniqueness.
        /// </summary>
        public string Id
        {
            get
            {
                return this.id;
            }
            set
            {
                this.id = value;
            }
        }
        
        
        public string WaybillNo
        {
            get
            {
                return this.waybillNo;
            }
            set
            {
                this.waybillNo = value;
            }
        }
        
        
        public string ExpType
        {
            get
            {
                return this.expType;
            }
            set
            {
                this.expType = value;
            }
        }
        
        
        public string WantedType
        {
            get
            {
                return this.wantedType;
            }
            set
            {
                this.wantedType = value;
            }
        }
        
        
        public string WantedScope
        {
            get
            {
                return this.wantedScope;
            }
            set
            {
                this.wantedScope = value;
            }
        }
        
        
        public string WantedDesc
        {
            get
            {
                return this.wantedDesc;
            }
            set
            {
                this.wantedDesc = value;
            }
        }
        
        /// <summary>
        /// ConvertJsonDate, from C5.Mdm.Common.Utils, takes over JSON reading and writing for this
        /// property. DealTime, CreateTime and ModifyTime use the same converter, so changing it
        /// changes the date format of all four together.
        /// </summary>
        [Newtonsoft.Json.JsonConverterAttribute(typeof(ConvertJsonDate))]
        public System.Nullable<System.DateTime> ExpireTime
        {
            get
            {
                return this.expireTime;
            }
            set
            {
                this.expireTime = value;
            }
        }
        
        
        public string ClaimOrgCode
        {
            get
            {
                return this.claimOrgCode;
            }
            set
            {
                this.claimOrgCode = value;
            }
        }
        
        
        public string ClaimOrgName
        {
            get
            {
                return this.claimOrgName;
            }
            set
            {
                this.claimOrgName = value;
            }
        }
        
        
        public string Claimer
        {
            get
            {
                return this.claimer;
            }
            set
            {
                this.claimer = value;
            }
        }
        
        
        public string ClaimTel
        {
            get
            {
                return this.claimTel;
            }
            set
            {
                this.claimTel = value;
            }
        }
        
        
        public string DealOrgCode
        {
            get
            {
                return this.dealOrgCode;
            }
            set
            {
                this.dealOrgCode = value;
            }
        }
        
        
        public string DealOrgName
        {
            get
            {
                return this.dealOrgName;
            }
            set
            {
                this.dealOrgName = value;
            }
        }
        
        
        public string DealDesc
        {
            get
            {
                return this.dealDesc;
            }
            set
            {
                this.dealDesc = value;
            }
        }
        
        [Newtonsoft.Json.JsonConverterAttribute(typeof(ConvertJsonDate))]
        public System.Nullable<System.DateTime> DealTime
        {
            get
            {
                return this.dealTime;
            }
            set
            {
                this.dealTime = value;
            }
        }
        
        
        public string DealerCode
        {
            get
            {
                return this.dealerCode;
            }
            set
            {
                this.dealerCode = value;
            }
        }
        
        
        public string DealerName
        {
            get
            {
                return this.dealerName;
            }
            set
            {
                this.dealerName = value;
            }
        }
        
        
        public string DealerTel
        {
            get
            {
                return this.dealerTel;
            }
            set
            {
                this.dealerTel = value;
            }
        }
        
        /// <summary>
        /// The create fields are plain setters like the rest, and nothing here stamps CreateTime or
        /// the creator fields automatically. A record built in code leaves them null until a caller
        /// fills them.
        /// </summary>
        [Newtonsoft.Json.JsonConverterAttribute(typeof(ConvertJsonDate))]
        public System.Nullable<System.DateTime> CreateTime
        {
            get
            {
                return this.createTime;
            }
            set
            {
                this.createTime = value;
            }
        }
        
        
        public string CreateUserCode
        {
            get
            {
                return this.createUserCode;
            }
            set
            {
                this.createUserCode = value;
            }
        }
        
        
        public string CreateUserName
        {
            get
            {
                return this.createUserName;
            }
            set
            {
                this.createUserName = value;
            }
        }
        
        
        public string CreateOrgCode
        {
            get
            {
                return this.createOrgCode;
            }
            set
            {
                this.createOrgCode = value;
            }
        }
        
        
        public string CreateOrgName
        {
            get
            {
                return this.createOrgName;
            }
            set
            {
                this.createOrgName = value;
            }
        }
        
        
        public string Remark
        {
            get
            {
                return this.remark;
            }
            set
            {
                this.remark = value;
            }
        }
        
        
        public string RefId
        {
            get
            {
                return this.refId;
            }
            set
            {
                this.refId = value;
            }
        }
        
        /// <summary>
        /// ModifyTime and the modify fields after it are not updated when other properties change.
        /// The setters only store the value given, so keeping them current is left to whoever edits
        /// the record.
        /// </summary>
        [Newtonsoft.Json.JsonConverterAttribute(typeof(ConvertJsonDate))]
        public System.Nullable<System.DateTime> ModifyTime
        {
            get
            {
                return this.modifyTime;
            }
            set
            {
                this.modifyTime = value;
            }
        }
        
        
        public string ModifyUserCode
        {
            get
            {
                return this.modifyUserCode;
            }
            set
            {
                this.modifyUserCode = value;
            }
        }
        
        
        public string ModifyUserName
        {
            get
            {
                return this.modifyUserName;
            }
            set
            {
                this.modifyUserName = value;
            }
        }
        
        
        public string ModifyOrgCode
        {
            get
            {
                return this.modifyOrgCode;
            }
            set
            {
                this.modifyOrgCode = value;
            }
        }
        
        
        public string ModifyOrgName
        {
            get
            {
                return this.modifyOrgName;
            }
            set
            {
                this.modifyOrgName = value;
            }
        }
    }
}
