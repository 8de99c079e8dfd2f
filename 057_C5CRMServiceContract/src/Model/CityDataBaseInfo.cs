/*
 * Holds one row of province and city reference data as plain settable properties. Each property
 * reads and writes only its own private field, with no validation. A fresh instance has null
 * strings and a zero DeleteTag until a caller fills it.
 */
namespace C5.CRM.Service.Contract.Model
{
    public class CityDataBaseInfo : CrmExtendInfo
    {
        private string id;
        /// <summary>
        /// 主键
        /// </summary>
        public string Id
        {
            get { return id; }
            set { id = value; }
        }

        private string provincecode;
        /// <summary>
        /// 省编码
        /// </summary>
        public string ProvinceCode
        {
            get { return provincecode; }
            set { provincecode = value; }
        }

        private string provincename;
        /// <summary>
        /// 省名称
        /// </summary>
        public string ProvinceName
        {
            get { return provincename; }
            set { provincename = value; }
        }

        private string citycode;
        /// <summary>
        /// 城市编码
        /// </summary>
        public string CityCode
        {
            get { return citycode; }
            set { citycode = value; }
        }

        private string cityname;
        /// <summary>
        /// 城市名称
        /// </summary>
        public string CityName
        {
            get { return cityname; }
            set { cityname = value; }
        }

        /// <summary>
        /// DeleteTag is a non-nullable int, so zero is both the default and the value for any
        /// record not marked with the documented 1; the class never checks the range.
        /// </summary>
        private int deletetag;
        /// <summary>
        /// 删除标识 1:删除
        /// </summary>
        public int DeleteTag
        {
            get { return deletetag; }
            set { deletetag = value; }
        }
    }
}
