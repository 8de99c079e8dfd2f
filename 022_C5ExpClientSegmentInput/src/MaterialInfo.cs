/*
 * Plain data holder for seven string values: a start number, subscribing and allotting
 * organization codes and names, an out-of-warehouse time and an allot time. Each property reads or
 * writes its private backing field with no checks, so null and empty values pass through
 * unchanged.
 */
namespace C5.Exp.Client.SegmentInput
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
        /// Times are kept as strings here, so this class does no date parsing or format check.
        /// </summary>
        private string outwarehouseTime;

        public string OutwarehouseTime
        {
            get { return outwarehouseTime; }
            set { outwarehouseTime = value; }
        }
        private string allotorgCode;

        public string AllotOrgCode
        {
            get { return allotorgCode; }
            set { allotorgCode = value; }
        }

        private string allotorgName;

        public string AllotOrgName
        {
            get { return allotorgName; }
            set { allotorgName = value; }
        }

        private string allotTime;

        public string AllotTime
        {
            get { return allotTime; }
            set { allotTime = value; }
        }
    }
}
