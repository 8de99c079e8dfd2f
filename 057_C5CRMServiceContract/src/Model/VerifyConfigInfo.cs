/*
 * Groups a province, an accepting station and an accepting user, each as a name and a code. Every
 * value is a plain string behind a get/set property with no checks or defaults beyond null.
 */
using System.ServiceModel;

namespace C5.CRM.Service.Contract.Model
{
    public class VerifyConfigInfo
    {
        private string provinceName; //省
        private string provinceCode;
        private string acceptstationName;//网点名称
        private string acceptstationCode;
        /// <summary>
        /// The user code and name are stored separately, so a caller that changes one must also set
        /// the other to keep them matching.
        /// </summary>
        private string acceptuserCode;//至审结论处理人
        private string acceptuserName;//处理人姓名

        public string ProvinceName
        {
            get { return provinceName; }
            set { provinceName = value; }
        }
        public string ProvinceCode
        {
            get { return provinceCode; }
            set { provinceCode = value; }
        }
        public string AcceptStationName
        {
            get { return acceptstationName; }
            set { acceptstationName = value; }
        }
        public string AcceptStationCode
        {
            get { return acceptstationCode; }
            set { acceptstationCode = value; }
        }
        public string AcceptUserCode
        {
            get { return acceptuserCode; }
            set { acceptuserCode = value; }
        }
        public string AcceptUserName
        {
            get { return acceptuserName; }
            set { acceptuserName = value; }
        }
    }
}
