using System;

namespace C5.CRM.Service.Contract.Model
{
    /// <summary>
    /// Station data criterion. Members are plain pass-through properties with no validation. Most
    /// are strings, so times, days and ids are kept as text here.
    /// </summary>
    public class StationDataCriterion : CrmExtendCriterion
    {
        /// <summary>
        /// StationId is a nullable int, while StationCode is a string. They are separate values,
        /// and setting one leaves the other untouched.
        /// </summary>
        private int? m_stationId;
        private string m_stationCode;
        private string m_handlerName;
        private string m_handlerTel;
        private string m_adressAmply;
        private string m_queryTel;
        private string m_serveArea;
        private string m_stopArea;
        /// <summary>
        /// ServeDate and ServeDay are strings, not DateTime values, so no date or weekday format is
        /// checked. DredgeTime below is the only real time in this class, and it is nullable.
        /// </summary>
        private string m_serveDate;
        private string m_serveDay;
        private string m_especialServe;
        private string m_remark;
        /// <summary>
        /// Display is a nullable int rather than a bool. Any Int32 is accepted, and null is a third
        /// state apart from 0.
        /// </summary>
        private int? m_display;
        private DateTime? m_dredgeTime;
        /// <summary>
        /// Each contact (handler, service handler, daily handler) keeps its name and phone in
        /// separate fields, and none is derived from another. ServeTel and QueryTel are further
        /// independent numbers.
        /// </summary>
        private string m_servehandleName;
        private string m_servehandleTel;
        private string m_dailyhandleName;
        private string m_dailyhandleTel;
        private string m_serveTel;
        //dap_district中的id，pkey级id_info表unid
        private string m_districtId;
        /// <summary>
        /// The road name is free text and is not tied to DistrictId.
        /// </summary>
        private string m_roadName;
        /// <summary>
        /// A nullable level with no range check, so any Int32 is stored as given.
        /// </summary>
        private int? m_districtLevel;
        //拼音
        private string m_pinYin;
        //父级
        private string m_ParentId;
        //省
        private string m_ProvId;
        //市
        private string m_CityId;
        //区
        private string m_AreaId;
        /// <summary>
        /// Used and Type carry no summary. Both are strings, with no set of allowed values enforced
        /// here.
        /// </summary>
        private string m_Used;
        private string m_type;

        /// <summary>
        /// 结果ID
        /// </summary>
        /// <value>The station id.</value>
        public int? StationId
        {
            get { return m_stationId; }
            set { m_stationId = value; }
        }

        /// <summary>
        /// 营业部代码
        /// </summary>
        /// <value>The station code.</value>
        public string StationCode
        {
            get { return m_stationCode; }
            set { m_stationCode = value; }
        }

        /// <summary>
        /// 经办人姓名
        /// </summary>
        /// <value>The name of the handler.</value>
        public string HandlerName
        {
            get { return m_handlerName; }
            set { m_handlerName = value; }
        }

        /// <summary>
        /// 办人电话
        /// </summary>
        /// <value>The handler tel.</value>
        public string HandlerTel
        {
            get { return m_handlerTel; }
            set { m_handlerTel = value; }
        }

        /// <summary>
        /// 详细地址
        /// </summary>
        /// <value>The adress amply.</value>
        public string AdressAmply
        {
            get { return m_adressAmply; }
            set { m_adressAmply = value; }
        }

        /// <summary>
        /// 查询电话
        /// </summary>
        /// <value>The query tel.</value>
        public string QueryTel
        {
            get { return m_queryTel; }
            set { m_queryTel = value; }
        }

        /// <summary>
        /// 服务区域
        /// </summary>
        /// <value>The serve area.</value>
        public string ServeArea
        {
            get { return m_serveArea; }
            set { m_serveArea = value; }
        }

        /// <summary>
        /// 停止区域
        /// </summary>
        /// <value>The stop area.</value>
        public string StopArea
        {
            get { return m_stopArea; }
            set { m_stopArea = value; }
        }

        /// <summary>
        /// 服务时间
        /// </summary>
        /// <value>The serve date.</value>
        public string ServeDate
        {
            get { return m_serveDate; }
            set { m_serveDate = value; }
        }

        /// <summary>
        /// 工作日
        /// </summary>
        /// <value>The serve day.</value>
        public string ServeDay
        {
            get { return m_serveDay; }
            set { m_serveDay = value; }
        }

        /// <summary>
        /// 特快专递的服务
        /// </summary>
        /// <value>The especial serve.</value>
        public string EspecialServe
        {
            get { return m_especialServe; }
            set { m_especialServe = value; }
        }

        /// <summary>
        /// 备注
        /// </summary>
        /// <value>The remark.</value>
        public string Remark
        {
            get { return m_remark; }
            set { m_remark = value; }
        }

        /// <summary>
        /// 是否在主页上显示
        /// </summary>
        /// <value>The display.</value>
        public int? Display
        {
            get { return m_display; }
            set { m_display = value; }
        }

        /// <summary>
        /// 开通时间
        /// </summary>
        /// <value>The dredge time.</value>
        public DateTime? DredgeTime
        {
            get { return m_dredgeTime; }
            set { m_dredgeTime = value; }
        }

        /// <summary>
        /// 营业部业务或集散抵押的人
        /// </summary>
        /// <value>The name of the servehandle.</value>
        public string ServehandleName
        {
            get { return m_servehandleName; }
            set { m_servehandleName = value; }
        }

        /// <summary>
        /// 营业部业务或集散抵押的电话
        /// </summary>
        /// <value>The servehandle tel.</value>
        public string ServehandleTel
        {
            get { return m_servehandleTel; }
            set { m_servehandleTel = value; }
        }

        /// <summary>
        /// 日常出货备货处理人
        /// </summary>
        /// <value>The name of the dailyhandle.</value>
        public string DailyhandleName
        {
            get { return m_dailyhandleName; }
            set { m_dailyhandleName = value; }
        }

        /// <summary>
        /// 日常出货备货处理电话
        /// </summary>
        /// <value>The dailyhandle tel.</value>
        public string DailyhandleTel
        {
            get { return m_dailyhandleTel; }
            set { m_dailyhandleTel = value; }
        }

        /// <summary>
        /// 服务电话
        /// </summary>
        /// <value>The serve tel.</value>
        public string ServeTel
        {
            get { return m_serveTel; }
            set { m_serveTel = value; }
        }
        /// <summary>
        /// 关联的dap_district中的id
        /// </summary>
        /// <value>地区Id</value>
        public string DistrictId
        {
            get { return m_districtId; }
            set { m_districtId = value; }
        }
        /// <summary>
        /// 道路名称
        /// </summary>
        /// <value>The name of the road.</value>
        public string RoadName
        {
            get { return m_roadName; }
            set { m_roadName = value; }
        }
        /// <summary>
        /// 地区级别
        /// </summary>
        /// <value>The district level.</value>
        public int? DistrictLevel
        {
            get { return m_districtLevel; }
            set { m_districtLevel = value; }
        }
        /// <summary>
        /// 拼音
        /// </summary>
        /// <value>The pin yin.</value>
        public string PinYin
        {
            get { return m_pinYin; }
            set { m_pinYin = value; }
        }
        /// <summary>
        /// 父级
        /// </summary>
        /// <value>The parent id.</value>
        public string ParentId
        {
            // ParentId, ProvId, CityId and AreaId are independent strings. Nothing here checks
            // that a city lies under the given province or that ParentId matches either.
            get { return m_ParentId; }
            set { m_ParentId = value; }
        }
        /// <summary>
        /// 省code
        /// </summary>
        /// <value>The prov id.</value>
        public string ProvId
        {
            get { return m_ProvId; }
            set { m_ProvId = value; }
        }
        /// <summary>
        /// 市code
        /// </summary>
        /// <value>The city id.</value>
        public string CityId
        {
            get { return m_CityId; }
            set { m_CityId = value; }
        }
        /// <summary>
        /// 区域code
        /// </summary>
        /// <value>The area id.</value>
        public string AreaId
        {
            get { return m_AreaId; }
            set { m_AreaId = value; }
        }
        public string Used
        {
            get { return m_Used; }
            set { m_Used = value; }
        }
        public string Type
        {
            get { return m_type; }
            set { m_type = value; }
        }
    }
}
