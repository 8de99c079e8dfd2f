/*
 * Carries one material record as plain strings: a start number, the subscribing and allotting
 * organisations by code and name, and the out-of-warehouse and allot times.
 */
namespace C5.ExpImage.Service.Contract.Model
{
    public class MaterialInfo
    {
        private string startNo;

        public string StartNo
        {
            get { return startNo; }
            set { startNo = value; }
        }
        private string subscribeorgCode;

        public string SubscribeOrgCode
        {
            get { return subscribeorgCode; }
            set { subscribeorgCode = value; }
        }
        private string subscribeorgName;

        public string SubscribeOrgName
        {
            get { return subscribeorgName; }
            set { subscribeorgName = value; }
        }
        /// <summary>
        /// Stored as text rather than DateTime, so nothing is parsed here and any format, including
        /// an empty string, is kept as given.
        /// </summary>
        private string outwarehouseTime;

        public string OutwarehouseTime
        {
            get { return outwarehouseTime; }
            set { outwarehouseTime = value; }
        }
        private string allotorgCode;
        /// <summary>
        /// 领用单位编码
        /// </summary>
        public string AllotOrgCode
        {
            get { return allotorgCode; }
            set { allotorgCode = value; }
        }
        private string allotorgName;
        /// <summary>
        /// 领用单位名字
        /// </summary>
        public string AllotOrgName
        {
            get { return allotorgName; }
            set { allotorgName = value; }
        }
        /// <summary>
        /// A string like OutwarehouseTime, so comparing two of these orders them as text, not as
        /// points in time.
        /// </summary>
        private string allotTime;
        /// <summary>
        /// 领用时间
        /// </summary>
        public string AllotTime
        {
            get { return allotTime; }
            set { allotTime = value; }
        }
    }
}
