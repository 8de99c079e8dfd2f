/*
 * Holds one station record and maps it to and from XML under a RequestStation root, with every
 * element name in lower case. Text fields are plain strings. Level, display order, version number
 * and three timestamps are kept as nullable typed fields and reach XmlSerializer through string
 * properties, which format the value on read and parse it on write. Each of those six fields also
 * has a getter-only GetX property that returns the typed value; having no setter, these are left
 * out of the XML. UpdateTime and Enabled are marked XmlIgnore and can only be set in code.
 */
using System;
using System.Xml.Serialization;
using Newtonsoft.Json;

namespace C5.ExpImage.Service.Contract.Model
{
    /// <summary>
    /// Every public read/write member below either carries an XmlElement name or is marked
    /// XmlIgnore, so no member falls back to its C# name in the XML.
    /// </summary>
    [XmlRoot("RequestStation")]
    public class CaldeRenStationInfo
    {

        private string m_id;
        /// <summary>
        /// id
        /// </summary>
        [XmlElement(ElementName = "id")]
        public string Id
        {
            get { return m_id; }
            set { m_id = value; }
        }
        private string m_code;
        /// <summary>
        /// 编码
        /// </summary>
        [XmlElement(ElementName = "code")]
        public string Code
        {
            get { return m_code; }
            set { m_code = value; }
        }
        private string m_name;
        /// <summary>
        /// 名称
        /// </summary>
        [XmlElement(ElementName = "name")]
        public string Name
        {
            get { return m_name; }
            set { m_name = value; }
        }
        private string m_parentId;
        /// <summary>
        /// 上级ID
        /// </summary>
        [XmlElement(ElementName = "parentid")]
        public string ParentId
        {
            get { return m_parentId; }
            set { m_parentId = value; }
        }
        private string m_wholeOrgId;
        /// <summary>
        /// 最高上级ID
        /// </summary>
        [XmlElement(ElementName = "wholeorgid")]
        public string WholeOrgId
        {
            get { return m_wholeOrgId; }
            set { m_wholeOrgId = value; }
        }
        private string m_wholeOrgName;
        /// <summary>
        /// 最高上级名称
        /// </summary>
        [XmlElement(ElementName = "wholeorgname")]
        public string WholeOrgName
        {
            get { return m_wholeOrgName; }
            set { m_wholeOrgName = value; }
        }
        /// <summary>
        /// Backing value for both GetLevels and Levels, set only through the Levels string setter,
        /// so GetLevels stays null until a levels element or a non-empty string arrives.
        /// Newtonsoft.Json writes getter-only properties, so JSON output carries both GetLevels and
        /// Levels.
        /// </summary>
        private int? m_levels;
        /// <summary>
        /// 层级
        /// </summary>
        public int? GetLevels { get { return m_levels; }}

        /// <summary>
        /// Reading gives null when there is no value, so XmlSerializer writes no levels element.
        /// Writing null or "" clears the value, so an absent level round-trips as absent.
        /// </summary>
        [XmlElement(ElementName = "levels")]
        public String Levels
        {
            get
            {
                if (this.m_levels.HasValue)
                {
                    // An int formats as plain digits, e.g. 3 becomes "3", which the setter below
                    // reads back unchanged.
                    return m_levels.ToString();
                }
                return null;
            }
            set
            {
                // Only null and "" count as empty; a string of spaces passes this check and
                // reaches Int32.Parse, which throws FormatException.
                if (!string.IsNullOrEmpty(value))
                {
                    // Throws FormatException on text that is not an integer and OverflowException
                    // outside the int range, e.g. "3000000000"; m_levels keeps its old value in
                    // both cases because the assignment never runs.
                    m_levels = Int32.Parse(value);
                }
                else
                {
                    m_levels = null;
                }
            }
        }
        private string m_operateType;
        /// <summary>
        /// 营运类型
        /// </summary>
        [XmlElement(ElementName = "operatetype")]
        public string OperateType
        {
            get { return m_operateType; }
            set { m_operateType = value; }
        }
        /// <summary>
        /// Backing value for GetCreateTime and CreateTime, set only through the CreateTime string
        /// setter.
        /// </summary>
        private DateTime? m_createTime;
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime? GetCreateTime { get { return m_createTime; } }

        /// <summary>
        /// Same pattern as Levels, applied to a time: no value gives no element, and an empty
        /// element clears the value.
        /// </summary>
        [XmlElement(ElementName = "createtime")]
        public String CreateTime
        {
            get
            {
                if (this.m_createTime.HasValue)
                {
                    // DateTime.ToString() uses the current culture's general format, which has no
                    // fractional seconds, so 10:15:30.250 is written as 10:15:30 and the
                    // milliseconds are lost after a round trip.
                    return m_createTime.ToString();
                }
                return null;
            }
            set
            {
                if (!string.IsNullOrEmpty(value))
                {
                    // DateTime.Parse reads the text with the current culture, so a date whose day
                    // and month are both 12 or less can be read either way depending on the
                    // machine. Text it cannot read throws FormatException and leaves the old
                    // value.
                    m_createTime = DateTime.Parse(value);
                }
                else
                {
                    m_createTime = null;
                }
            }
        }
        private string m_used;
        /// <summary>
        /// 是否可用
        /// </summary>
        [XmlElement(ElementName = "used")]
        public string Used
        {
            get { return m_used; }
            set { m_used = value; }
        }
        /// <summary>
        /// Backing value for GetModifyTime and ModifyTime.
        /// </summary>
        private DateTime? m_modifyTime;
        /// <summary>
        /// 修改时间
        /// </summary>
        public DateTime? GetModifyTime { get { return m_modifyTime; } }
        /// <summary>
        /// Formats and parses exactly as CreateTime does: current culture, no milliseconds, and
        /// null for a missing or empty element.
        /// </summary>
        [XmlElement(ElementName = "modifytime")]
        public String ModifyTime
        {
            get
            {
                if (this.m_modifyTime.HasValue)
                {
                    return m_modifyTime.ToString();
                }
                return null;
            }
            set
            {
                if (!string.IsNullOrEmpty(value))
                {
                    m_modifyTime = DateTime.Parse(value);
                }
                else
                {
                    m_modifyTime = null;
                }
            }
        }
        private string m_createUserCode;
        /// <summary>
        /// 创建用户
        /// </summary>
        [XmlElement(ElementName = "createusercode")]
        public string CreateUserCode
        {
            get { return m_createUserCode; }
            set { m_createUserCode = value; }
        }
        private string m_createOrgCode;
        /// <summary>
        /// 创建部门
        /// </summary>
        [XmlElement(ElementName = "createorgcode")]
        public string CreateOrgCode
        {
            get { return m_createOrgCode; }
            set { m_createOrgCode = value; }
        }
        private string m_modifyOrgCode;
        /// <summary>
        /// 修改部门
        /// </summary>
        [XmlElement(ElementName = "modifyorgcode")]
        public string ModifyOrgCode
        {
            get { return m_modifyOrgCode; }
            set { m_modifyOrgCode = value; }
        }
        private string m_modifyUserCode;
        /// <summary>
        /// 修改用户
        /// </summary>
        [XmlElement(ElementName = "modifyusercode")]
        public string ModifyUserCode
        {
            get { return m_modifyUserCode; }
            set { m_modifyUserCode = value; }
        }
        /// <summary>
        /// Backing value for GetVersionNo and VersionNo; it is long, so it holds values beyond the
        /// int range.
        /// </summary>
        private long? m_versionNo;
        /// <summary>
        /// 数据库版本号
        /// </summary>
        public long? GetVersionNo { get { return m_versionNo; } }

        [XmlElement(ElementName = "versionno")]
        public String VersionNo
        {
            get
            {
                if (this.m_versionNo.HasValue)
                {
                    return m_versionNo.ToString();
                }
                return null;
            }
            set
            {
                if (!string.IsNullOrEmpty(value))
                {
                    // Int64.Parse accepts values up to long.MaxValue. Larger text throws
                    // OverflowException, and a fraction such as "1.5" throws FormatException;
                    // either way the old value is kept.
                    m_versionNo = Int64.Parse(value);
                }
                else
                {
                    m_versionNo = null;
                }
            }
        }
        private string m_regularChain;
        /// <summary>
        /// 主线编码
        /// </summary>
        [XmlElement(ElementName = "regularchain")]
        public string RegularChain
        {
            get { return m_regularChain; }
            set { m_regularChain = value; }
        }
        private string m_scanCode;
        /// <summary>
        /// 扫描码
        /// </summary>
        [XmlElement(ElementName = "scancode")]
        public string ScanCode
        {
            get { return m_scanCode; }
            set { m_scanCode = value; }
        }
        private string m_status;
        /// <summary>
        /// 状态
        /// </summary>
        [XmlElement(ElementName = "status")]
        public string Status
        {
            get { return m_status; }
            set { m_status = value; }
        }
        private string m_type;
        /// <summary>
        /// 类型
        /// </summary>
        [XmlElement(ElementName = "type")]
        public string Type
        {
            get { return m_type; }
            set { m_type = value; }
        }
        /// <summary>
        /// Backing value for GetSystemEndDate and SystemEndDate.
        /// </summary>
        private DateTime? m_systemEndDate;
        /// <summary>
        /// 系统默认结束日期，2199-12-31
        /// </summary>
        public DateTime? GetSystemEndDate { get { return m_systemEndDate; } }

        /// <summary>
        /// Same string round trip as CreateTime, so text written under one culture may fail to
        /// parse, or parse differently, under another.
        /// </summary>
        [XmlElement(ElementName = "systemenddate")]
        public String SystemEndDate
        {
            get
            {
                if (this.m_systemEndDate.HasValue)
                {
                    return m_systemEndDate.ToString();
                }
                return null;
            }
            set
            {
                if (!string.IsNullOrEmpty(value))
                {
                    m_systemEndDate = DateTime.Parse(value);
                }
                else
                {
                    m_systemEndDate = null;
                }
            }
        }
        /// <summary>
        /// An int like m_levels, parsed by Int32.Parse with the same rules for empty input and
        /// failures as Levels.
        /// </summary>
        private int? m_displayorder;
        /// <summary>
        /// 显示顺序
        /// </summary>
        public int? GetDisplayorder { get { return m_displayorder; } }
        [XmlElement(ElementName = "displayorder")]
        public String Displayorder
        {
            get
            {
                if (this.m_displayorder.HasValue)
                {
                    return m_displayorder.ToString();
                }
                return null;
            }
            set
            {
                if (!string.IsNullOrEmpty(value))
                {
                    m_displayorder = Int32.Parse(value);
                }
                else
                {
                    m_displayorder = null;
                }
            }
        }
        private string m_dispathDomain;
        /// <summary>
        /// 派件域
        /// </summary>
        [XmlElement(ElementName = "dispathdomain")]
        public string DispathDomain
        {
            get { return m_dispathDomain; }
            set { m_dispathDomain = value; }
        }
        private string m_supportFee;
        /// <summary>
        /// 是否计算二段费
        /// </summary>
        [XmlElement(ElementName = "supportfee")]
        public string SupportFee
        {
            get { return m_supportFee; }
            set { m_supportFee = value; }
        }
        /// <summary>
        /// DistinctId and DistrictId are separate elements with separate fields; setting one does
        /// not change the other.
        /// </summary>
        private string m_distinctId;
        /// <summary>
        /// 所属行政区划
        /// </summary>
        [XmlElement(ElementName = "distinctid")]
        public string DistinctId
        {
            get { return m_distinctId; }
            set { m_distinctId = value; }
        }
        private string m_display;
        /// <summary>
        /// 显示
        /// </summary>
        [XmlElement(ElementName = "display")]
        public string Display
        {
            get { return m_display; }
            set { m_display = value; }
        }
        private string m_englishName;
        /// <summary>
        /// 英文名称
        /// </summary>
        [XmlElement(ElementName = "englishname")]
        public string EnglishName
        {
            get { return m_englishName; }
            set { m_englishName = value; }
        }
        private string m_description;
        /// <summary>
        /// 描述
        /// </summary>
        [XmlElement(ElementName = "description")]
        public string Description
        {
            get { return m_description; }
            set { m_description = value; }
        }
        private string m_districtId;
        /// <summary>
        /// 行政区划Id
        /// </summary>
        [XmlElement(ElementName = "districtid")]
        public string DistrictId
        {
            get { return m_districtId; }
            set { m_districtId = value; }
        }
        private string m_pinYin;
        /// <summary>
        /// 拼音
        /// </summary>
        [XmlElement(ElementName = "pinyin")]
        public string PinYin
        {
            get { return m_pinYin; }
            set { m_pinYin = value; }
        }
        private string m_shortName;
        /// <summary>
        /// 简称
        /// </summary>
        [XmlElement(ElementName = "shortname")]
        public string ShortName
        {
            get { return m_shortName; }
            set { m_shortName = value; }
        }
        private string m_changeWaybillNo;
        /// <summary>
        /// 更改底单条码
        /// </summary>
        [XmlElement(ElementName = "changewaybillno")]
        public string ChangeWaybillNo
        {
            get { return m_changeWaybillNo; }
            set { m_changeWaybillNo = value; }
        }
        private string m_simplePinyin;
        /// <summary>
        /// 拼音简写
        /// </summary>
        [XmlElement(ElementName = "simplepinyin")]
        public string SimplePinyin
        {
            get { return m_simplePinyin; }
            set { m_simplePinyin = value; }
        }
        private string m_stationtypeCode;
        /// <summary>
        /// 站点类别
        /// </summary>
        [XmlElement(ElementName = "stationtypecode")]
        public string StationtypeCode
        {
            get { return m_stationtypeCode; }
            set { m_stationtypeCode = value; }
        }
        private string m_stationProvinceCode;
        /// <summary>
        /// 站点省份Code
        /// </summary>
        [XmlElement(ElementName = "stationprovincecode")]
        public string StationProvinceCode
        {
            get { return m_stationProvinceCode; }
            set { m_stationProvinceCode = value; }
        }
        private string m_stationProvinceName;
        /// <summary>
        /// 站点省份Name
        /// </summary>
        [XmlElement(ElementName = "stationprovincename")]
        public string StationProvinceName
        {
            get { return m_stationProvinceName; }
            set { m_stationProvinceName = value; }
        }
        private string m_islock;
        /// <summary>
        /// 是否锁定
        /// </summary>
        [XmlElement(ElementName = "islock")]
        public string Islock
        {
            get { return m_islock; }
            set { m_islock = value; }
        }
        /// <summary>
        /// XmlIgnore keeps this out of the XML, but it has no JsonIgnore, so Newtonsoft.Json still
        /// writes and reads it.
        /// </summary>
        private DateTime? m_updateTime;
        /// <summary>
        /// 中间库新增
        /// </summary>
        [XmlIgnore]
        public DateTime? UpdateTime { get { return m_updateTime; } set { m_updateTime = value; } }

        /// <summary>
        /// XmlSerializer and Newtonsoft.Json both handle public fields by default. The two ignore
        /// attributes keep this field out of both formats, so JSON carries the value once, through
        /// Enabled.
        /// </summary>
        [XmlIgnore]
        [JsonIgnore]
        public int? m_enabled;
        /// <summary>
        /// Excluded from XML like UpdateTime but serialized by Newtonsoft.Json. It reads and writes
        /// m_enabled directly, so code that sets the field is seen here at once.
        /// </summary>
        [XmlIgnore]
        public int? Enabled
        {
            get { return m_enabled; }
            set { m_enabled = value; }
        }
    }
}
