using System;
using System.Collections.Generic;
using C5.CRM.Service.Contract.Model;

namespace C5.CRM.Service.Contract.Criterion
{
    /// <summary>
    /// Filter for customer delivery ratings. It sits in NORRAREL.CPIS.Service.Contract but shares
    /// the namespace C5.CRM.Service.Contract.Criterion with the Foundation criteria. A type of the
    /// same full name in both assemblies would be ambiguous wherever both are referenced.
    /// </summary>
    public class EvaluationCriterion : CrmExtendCriterion
    {
        /// <summary>
        /// 主键ID
        /// </summary>
        private string id;

        /// <summary>
        /// 运单号
        /// </summary>
        private string waybillno;

        /// <summary>
        /// 省ID
        /// </summary>
        private string provinceid;

        /// <summary>
        /// 省名称
        /// </summary>
        private string provincename;

        /// <summary>
        /// 市ID
        /// </summary>
        private string cityid;

        /// <summary>
        /// 市名称
        /// </summary>
        private string cityname;

        /// <summary>
        /// 管理区名称
        /// </summary>
        private string managementareaname;

        /// <summary>
        /// 被评网点编码
        /// </summary>
        private string evaluatedstationcode;

        /// <summary>
        /// 被评网点名称
        /// </summary>
        private string evaluatedstationname;

        /// <summary>
        /// 客户名称
        /// </summary>
        private string evaluatedcustomername;

        /// <summary>
        /// 客户手机号
        /// </summary>
        private string evaluatedcustomermobile;

        /// <summary>
        /// 发件时间
        /// </summary>
        private DateTime? sendstarttime;

        /// <summary>
        /// 发件时间
        /// </summary>
        private DateTime? sendendtime;

        /// <summary>
        /// 评价状态（0-未评价；1-已评价）
        /// </summary>
        private int? evaluationstate;

        /// <summary>
        /// 创建时间
        /// </summary>
        private DateTime? createstarttime;

        /// <summary>
        /// 创建时间
        /// </summary>
        private DateTime? createendtime;

        /// <summary>
        /// 被评网点编码集合
        /// </summary>
        private IList<string > evaluatedstationcodes;

        /// <summary>
        /// 删除标识
        /// </summary>
        private int? deletetag;

        /// <summary>
        /// 删除标识
        /// </summary>
        public int? DeleteTag
        {
            // DeleteTag lists no values here and is not checked, so null and any int can be set.
            get
            {
                return deletetag;
            }

            set
            {
                deletetag = value;
            }
        }


        /// <summary>
        /// 被评网点编码集合
        /// </summary>
        public IList<string> EvaluatedStationCodes
        {
            // The getter returns the stored list itself, and the setter keeps the caller's
            // reference rather than a copy, so later changes to that list show through. The value
            // is null until set. It sits beside the single EvaluatedStationCode, and nothing stops
            // both from being set at once.
            get
            {
                return evaluatedstationcodes;
            }

            set
            {
                evaluatedstationcodes = value;
            }
        }

        /// <summary>
        /// 全部数据
        /// </summary>
        private int? isall;

        /// <summary>
        /// 本人数据,全部数据字段
        /// </summary>
        public int? IsAll
        {
            // IsAll has no values listed here. Per its comment it chooses between own data and all
            // data. Any int or null can be set.
            get
            {
                return isall;
            }

            set
            {
                isall = value;
            }
        }


        /// <summary>
        /// 主键ID
        /// </summary>
        public string ID
        {
            // The key here is named ID, while the other criteria use Id. Serialized member names
            // and anything looking the key up by name differ accordingly.
            get
            {
                return id;
            }

            set
            {
                id = value;
            }
        }

        /// <summary>
        /// 运单号
        /// </summary>
        public string Waybillno
        {
            get
            {
                return waybillno;
            }

            set
            {
                waybillno = value;
            }
        }

        /// <summary>
        /// 省ID
        /// </summary>
        public string ProvinceId
        {
            get
            {
                return provinceid;
            }

            set
            {
                provinceid = value;
            }
        }

        /// <summary>
        /// 省名称
        /// </summary>
        public string ProvinceName
        {
            get
            {
                return provincename;
            }

            set
            {
                provincename = value;
            }
        }

        /// <summary>
        /// 市ID
        /// </summary>
        public string CityId
        {
            get
            {
                return cityid;
            }

            set
            {
                cityid = value;
            }
        }

        /// <summary>
        /// 市名称
        /// </summary>
        public string CityName
        {
            get
            {
                return cityname;
            }

            set
            {
                cityname = value;
            }
        }

        /// <summary>
        /// 管理区名称
        /// </summary>
        public string ManagementAreaName
        {
            get
            {
                return managementareaname;
            }

            set
            {
                managementareaname = value;
            }
        }

        /// <summary>
        /// 被评网点编码
        /// </summary>
        public string EvaluatedStationCode
        {
            get
            {
                return evaluatedstationcode;
            }

            set
            {
                evaluatedstationcode = value;
            }
        }

        /// <summary>
        /// 被评网点名称
        /// </summary>
        public string EvaluatedStationName
        {
            get
            {
                return evaluatedstationname;
            }

            set
            {
                evaluatedstationname = value;
            }
        }
        
        /// <summary>
        /// 客户名称
        /// </summary>
        public string EvaluatedCustomerName
        {
            get
            {
                return evaluatedcustomername;
            }

            set
            {
                evaluatedcustomername = value;
            }
        }
        
        /// <summary>
        /// 客户手机号
        /// </summary>
        public string EvaluatedCustomerMobile
        {
            get
            {
                return evaluatedcustomermobile;
            }

            set
            {
                evaluatedcustomermobile = value;
            }
        }
        
        /// <summary>
        /// 发件时间
        /// </summary>
        public DateTime? SendStartTime
        {
            // SendStartTime and SendEndTime carry the same comment but form the start and end of
            // one send-time range. Nothing makes the start precede the end, and either can be null
            // on its own.
            get
            {
                return sendstarttime;
            }

            set
            {
                sendstarttime = value;
            }
        }

        /// <summary>
        /// 发件时间
        /// </summary>
        public DateTime? SendEndTime
        {
            get
            {
                return sendendtime;
            }

            set
            {
                sendendtime = value;
            }
        }
        
        /// <summary>
        /// 评价状态（0-未评价；1-已评价）
        /// </summary>
        public int? EvaluationState
        {
            // EvaluationState is int?, so null is a third state beside 0 and 1, and other ints are
            // not rejected.
            get
            {
                return evaluationstate;
            }

            set
            {
                evaluationstate = value;
            }
        }

        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime? CreateStartTime
        {
            // CreateStartTime and CreateEndTime form the creation-time range in the same way.
            // There is no single CreateTime field in this class.
            get
            {
                return createstarttime;
            }

            set
            {
                createstarttime = value;
            }
        }

        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime? CreateEndTime
        {
            get 
            {
                return createendtime;
            }

            set
            {
                createendtime = value;
            }
        }
    }
}
