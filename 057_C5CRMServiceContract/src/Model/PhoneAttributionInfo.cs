/*
 * Result of a phone-number location lookup: the number, its type, and the city and province, each
 * as an id, a code and a name. It inherits BaseReturnInfo from C5.Common, and every property is a
 * plain stored string with no checks.
 */
using C5.Common;

namespace C5.CRM.Service.Contract.Model
{
    /// <summary>
    /// 电话归属地信息
    /// </summary>
    public class PhoneAttributionInfo : BaseReturnInfo
    {
        /// <summary>
        /// 手机号码
        /// </summary>
        private string phoneNumber;
        /// <summary>
        /// A string, so leading zeros and symbols such as a plus sign are kept as entered.
        /// </summary>
        public string PhoneNumber
        {
            get { return phoneNumber; }
            set { phoneNumber = value; }
        }
        /// <summary>
        /// 城市编码
        /// </summary>
        private string cityCode;
        public string CityCode
        {
            get { return cityCode; }
            set { cityCode = value; }
        }
        /// <summary>
        /// 电话类型
        /// </summary>
        private string phoneType;
        /// <summary>
        /// A free string. The class gives no fixed set of type values.
        /// </summary>
        public string PhoneType
        {
            get { return phoneType; }
            set { phoneType = value; }
        }

        /// <summary>
        /// 城市名称
        /// </summary>
        private string cityName;
        /// <summary>
        /// CityName and CityCode are stored separately, so nothing ensures that the name belongs to
        /// the code.
        /// </summary>
        public string CityName
        {
            get { return cityName; }
            set { cityName = value; }
        }
        /// <summary>
        /// 省份编码
        /// </summary>
        private string provCode;
        /// <summary>
        /// The province code and name form an unlinked pair, like the city pair.
        /// </summary>
        public string ProvCode
        {
            get { return provCode; }
            set { provCode = value; }
        }
        /// <summary>
        /// 省份名称
        /// </summary>
        private string provName;
        public string ProvName
        {
            get { return provName; }
            set { provName = value; }
        }
        /// <summary>
        /// 城市Id
        /// </summary>
        private string cityId;
        /// <summary>
        /// The ids are held next to the codes. The class does not derive one from the other.
        /// </summary>
        public string CityId
        {
            get { return cityId; }
            set { cityId = value; }
        }
        /// <summary>
        /// 省份Id
        /// </summary>
        private string provId;
        public string ProvId
        {
            get { return provId; }
            set { provId = value; }
        }
    }
}
