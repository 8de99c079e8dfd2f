/*
 * Collects a flat summary of one waybill for display: its number, return number, receiver,
 * destination at country, province and city level, amounts and time limit. It does not derive from
 * BaseCreateInfo, so it carries no audit fields. Each property reads and writes its own private
 * field with no checks, and each destination code is stored apart from its name, so the two can
 * disagree.
 */
namespace Midero.Entity
{
    public class ExpWaybillDigestDisplayInfo
    {
        /// <summary>
        /// 运单号
        /// </summary>
        public string WaybillNo
        {
            get { return waybillNo; }
            set { waybillNo = value; }
        }

        /// <summary>
        /// 运单违禁
        /// </summary>
        public string AirForbidden
        {
            // Stored as a string rather than a flag, so the class places no limit on its values.
            get { return airForbidden; }
            set { airForbidden = value; }
        }

        /// <summary>
        /// 返单号
        /// </summary>
        public string ReturnWaybillNo
        {
            get { return returnWaybillNo; }
            set { returnWaybillNo = value; }
        }
        /// <summary>
        /// 收件人
        /// </summary>
        public string ReceiverName
        {
            get { return receiverName; }
            set { receiverName = value; }
        }
        /// <summary>
        /// 收件人电话
        /// </summary>
        public string ReceiverApp
        {
            get { return receiverApp; }
            set { receiverApp = value; }
        }

        /// <summary>
        /// 目的地省编码
        /// </summary>
        public string DesProv
        {
            get { return desProv; }
            set { desProv = value; }
        }
        /// <summary>
        /// 运费
        /// </summary>
        public double DfFee
        {
            // Unset double fields default to 0, so an amount that was never assigned cannot be
            // told apart from a real zero.
            get { return dfFee; }
            set { dfFee = value; }
        }
        /// <summary>
        /// Held next to DfFee and AssuranceAmt, and none of the three is computed from another, so
        /// any total is left to the caller.
        /// </summary>
        public double DsAmt
        {
            get { return dsAmt; }
            set { dsAmt = value; }
        }
        /// <summary>
        /// 保价金额
        /// </summary>
        public double AssuranceAmt
        {
            get { return assuranceAmt; }
            set { assuranceAmt = value; }
        }

        /// <summary>
        /// 目的地省
        /// </summary>
        public string DesProvName
        {
            get { return desProvName; }
            set { desProvName = value; }
        }

        /// <summary>
        /// 目的地市
        /// </summary>
        public string DesCity
        {
            get { return desCity; }
            set { desCity = value; }
        }

        /// <summary>
        /// 目的地市
        /// </summary>
        public string DesCityName
        {
            get { return desCityName; }
            set { desCityName = value; }
        }

        /// <summary>
        /// 目的地国家
        /// </summary>
        public string DesCountry
        {
            get { return desCountry; }
            set { desCountry = value; }
        }

        /// <summary>
        /// 目的地国家
        /// </summary>
        public string DesCountryName
        {
            get { return desCountryName; }
            set { desCountryName = value; }
        }
        /// <summary>
        /// 时效
        /// </summary>
        public string LimitTime
        {
            // A string, not a TimeSpan or DateTime, so no parsing or range check happens here.
            get { return limitTime; }
            set { limitTime = value; }
        }

        /// <summary>
        /// Reference-type fields start as null, so a display layer reading an unset property gets
        /// null, not an empty string.
        /// </summary>
        private string waybillNo;
        private string airForbidden;
        private string returnWaybillNo;
        private string receiverName;
        private string receiverApp;
        private string desProv;
        private string desProvName;
        private string desCity;
        private string desCityName;
        private string desCountry;
        private string desCountryName;
        private double dfFee;
        private string limitTime;
        private double assuranceAmt;
        private double dsAmt;
    }
}
