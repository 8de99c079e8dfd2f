/*
 * Holds the location data for one phone number: the number, its type, and city and province codes,
 * names and ids, all as strings with plain get/set over private fields.
 */
namespace C5.CRM.Service.Contract.Model
{
    public class PhoneAttributionCriterion : CrmExtendCriterion
    {
        /// <summary>
        /// Every field, ids included, is a string; nothing here parses, checks or looks up a value,
        /// so a number is stored exactly as the caller wrote it, spaces and prefixes included.
        /// </summary>
        private string phoneNumber;
        private string cityCode;
        private string phoneType;
        private string cityName;
        private string provCode;
        private string provName;
        private string cityId;
        private string provId;
        public string PhoneNumber
        {
            get { return phoneNumber; }
            set { phoneNumber = value; }
        }
        public string CityCode
        {
            get { return cityCode; }
            set { cityCode = value; }
        }
        public string PhoneType
        {
            get { return phoneType; }
            set { phoneType = value; }
        }
        public string CityName
        {
            get { return cityName; }
            set { cityName = value; }
        }
        public string ProvCode
        {
            get { return provCode; }
            set { provCode = value; }
        }
        public string ProvName
        {
            get { return provName; }
            set { provName = value; }
        }
        public string CityId
        {
            get { return cityId; }
            set { cityId = value; }
        }
        public string ProvId
        {
            get { return provId; }
            set { provId = value; }
        }
    }
}
