using System;
using Newtonsoft.Json;
namespace C5.CRM.Client.ComplaintConsult.Model
{
    /// <summary>
    /// One minor complaint-problem category as exchanged as JSON. On read, NullValueHandling.Ignore
    /// on the int properties leaves a JSON null at 0 instead of failing. On write, an int is never
    /// null, so those values are always emitted.
    /// </summary>
    [Serializable]
    public class SmallProSearchRespInfo
    {
        /// <summary>        
        /// 承诺秒完成时长        
        /// </summary>        
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int ApplyCompleteCostTime
        {
            get;
            set;
        }

        /// <summary>
        /// 大问题分类
        /// </summary>
        public BigProSearchRespInfo B { get; set; }

        public string BName
        {
            get
            {
                // BName is null whenever no parent category object is attached. B is filled
                // independently of BigProblemId, so the two are not checked against each other.
                if (B != null)
                {
                    return B.ProblemName;
                }
                return null;
            }
            // Assignments are ignored, so BName can be written during deserialization or binding
            // without effect. The value always comes from B.
            set
            {

            }
        }

        /// <summary>        
        /// 大问题序号        
        /// </summary>        
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int BigProblemId
        {
            get;
            set;
        }

        /// <summary>        
        /// 公司类型        
        /// </summary>        
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int CompanyType
        {
            get;
            set;
        }

        /// <summary>        
        /// 投诉等级        
        /// </summary>        
        [JsonProperty("complaintLevel")]
        public string ComplaintLevel
        {
            get;
            set;
        }

        /// <summary>        
        /// 完成花费时长        
        /// </summary>        
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int CompleteCostTime
        {
            get;
            set;
        }

        /// <summary>        
        /// 录入部门名称        
        /// </summary>        
        [JsonProperty("createStationName")]
        public string CreateStationName
        {
            get;
            set;
        }


        /// <summary>        
        /// 创建时间        
        /// </summary>        
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public System.DateTime CreateTime
        {
            // If the payload omits this field or sends null, CreateTime keeps DateTime.MinValue.
            get;
            set;
        }

        /// <summary>        
        /// 添加人工号        
        /// </summary>        
        [JsonProperty("createUserCode")]
        public string CreateUserCode
        {
            get;
            set;
        }

        /// <summary>        
        /// 添加人姓名        
        /// </summary>        
        [JsonProperty("createUserName")]
        public string CreateUserName
        {
            get;
            set;
        }

        /// <summary>        
        /// 删除标识        
        /// </summary>        
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int DeleteTag
        {
            get;
            set;
        }

        /// <summary>        
        /// 罚款金额        
        /// </summary>        
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int Fines
        {
            get;
            set;
        }

        /// <summary>        
        /// ID        
        /// </summary>        
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int Id
        {
            get;
            set;
        }

        /// <summary>        
        /// 是否罚款
        /// </summary>        
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int IsFine
        {
            get;
            set;
        }

        /// <summary>
        /// 是否单票
        /// </summary>        
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int IsSingle
        {
            get;
            set;
        }

        /// <summary>        
        /// 问题名称        
        /// </summary>        
        [JsonProperty("problemName")]
        public string ProblemName
        {
            get;
            set;
        }

        /// <summary>        
        /// 备注        
        /// </summary>        
        [JsonProperty("remark")]
        public string Remark
        {
            get;
            set;
        }


        /// <summary>        
        /// 序号        
        /// </summary>        
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int SerialNo
        {
            get;
            set;
        }

        /// <summary>        
        /// 修改部门名称        
        /// </summary>        
        [JsonProperty("updateStationName")]
        public string UpdateStationName
        {
            get;
            set;
        }

        /// <summary>        
        /// 修改时间        
        /// </summary>        
        [JsonProperty("UpdateTime")]
        public string UpdateTime
        {
            // Unlike CreateTime, this is kept as the text received, and no date parsing or format
            // check happens here. The JSON name "UpdateTime" is capitalised, unlike the
            // neighbouring camel-case names.
            get;
            set;
        }

        /// <summary>        
        /// 编辑人工号        
        /// </summary>        
        [JsonProperty("updateUserCode")]
        public string UpdateUserCode
        {
            get;
            set;
        }

        /// <summary>        
        /// 编辑人姓名        
        /// </summary>        
        [JsonProperty("updateUserName")]
        public string UpdateUserName
        {
            get;
            set;
        }

        /// <summary>        
        /// 有效状态        
        /// </summary>        
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int Valid
        {
            get;
            set;
        }

        /// <summary>        
        /// 험궸Version        
        /// </summary>        
        [JsonProperty("versionNo")]
        public string VersionNo
        {
            get;
            set;
        }

        /// <summary>        
        /// 录入部门编码        
        /// </summary>        
        [JsonProperty("createStationCode")]
        public string CreateStationCode
        {
            get;
            set;
        }

        /// <summary>
        /// 关联品类数
        /// </summary>
        [JsonProperty("mappingCategoryCount")]
        public string mappingCategoryCount
        {
            // Counts are held as strings, and the isXxx display flags read them only through the
            // string tests below.
            get;
            set;
        }
        /// <summary>
        /// 延时关联数
        /// </summary>
        [JsonProperty("delayMappingCount")]
        public string delayMappingCount
        {
            get;
            set;
        }

        /// <summary>
        /// 责任关联数
        /// </summary>
        [JsonProperty("dutyMappingCount")]
        public string dutyMappingCount
        {
            get;
            set;
        }

        /// <summary>
        /// 关联品类
        /// </summary>
        [JsonProperty("isMappingCategory")]
        public string isMappingCategory
        {
            get
            {
                // Only null, empty or exactly "0" counts as unlinked. Any other text, such as "00"
                // or " 0", shows "是".
                if (string.IsNullOrEmpty(mappingCategoryCount) || mappingCategoryCount.Equals("0"))
                {
                    return "否";
                }
                else
                    return "是";
            }
            set
            {
                // The assigned value is discarded. If it differs from the current reading, the
                // count is reset to "0", so the getter then returns "否". Newtonsoft sets properties
                // in the order they appear in the payload. A matching isMappingCategory leaves
                // mappingCategoryCount as it is; a mappingCategoryCount that comes later in the
                // same payload sets it again.
                if (value != isMappingCategory)
                    mappingCategoryCount = "0";
            }
        }
        /// <summary>
        /// 延时关联数
        /// </summary>
        [JsonProperty("isDelayMapping")]
        public string isDelayMapping
        {
            get
            {
                // "否" for null, empty or exactly "0", otherwise "是". The raw count text is never
                // parsed as a number.
                if (string.IsNullOrEmpty(delayMappingCount) || delayMappingCount.Equals("0"))
                {
                    return "否";
                }
                else
                    return "是";
            }
            set
            {
                // Same rule as isMappingCategory: an assignment that differs from the current
                // reading, including one from deserialization, resets delayMappingCount to "0".
                if (value != isDelayMapping)
                    delayMappingCount = "0";
            }
        }

        /// <summary>
        /// 责任关联数
        /// </summary>
        [JsonProperty("isDutyMapping")]
        public string isDutyMapping
        {
            get
            {
                // "否" for null, empty or exactly "0", otherwise "是". The raw count text is never
                // parsed as a number.
                if (string.IsNullOrEmpty(dutyMappingCount) || dutyMappingCount.Equals("0"))
                {
                    return "否";
                }
                else
                    return "是";
            }
            set
            {
                // Same rule as isMappingCategory: an assignment that differs from the current
                // reading resets dutyMappingCount to "0", which makes isDutyMapping read "否".
                if (value != isDutyMapping)
                    dutyMappingCount = "0";
            }
        }

    }


}
