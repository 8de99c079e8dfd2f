/*
 * Holds a consultation request: customer identity and contact details, a phone record reference,
 * remark text, and a two-level problem classification given as ids and names. Every member is a
 * plain get/set wrapper with no validation.
 */
namespace C5.CRM.Service.Contract.Model
{
    public class ConsultRequestInfo
    {
        private string customerName;
        public string CustomerName
        {
            get { return customerName; }
            set { customerName = value; }
        }
        /// <summary>
        /// Stored as an int, so an unset value reads 0. The meaning of each number is not defined
        /// here.
        /// </summary>
        private int customerSex;
        public int CustomerSex
        {
            get { return customerSex; }
            set { customerSex = value; }
        }
        private string customerMobile;
        public string CustomerMobile
        {
            get { return customerMobile; }
            set { customerMobile = value; }
        }
        private string customerTel;
        public string CustomerTel
        {
            get { return customerTel; }
            set { customerTel = value; }
        }
        private string telRecordId;
        public string TelRecordId
        {
            get { return telRecordId; }
            set { telRecordId = value; }
        }
        private string remarkContent;
        public string RemarkContent
        {
            get { return remarkContent; }
            set { remarkContent = value; }
        }
        /// <summary>
        /// The id and name of each problem level are set independently. Nothing checks that a name
        /// matches its id, and an unset id reads 0.
        /// </summary>
        private int bigProblemId;
        public int BigProblemId
        {
            get { return bigProblemId; }
            set { bigProblemId = value; }
        }
        private string bigProblemName;
        public string BigProblemName
        {
            get { return bigProblemName; }
            set { bigProblemName = value; }
        }
        private int smallProblemId;
        public int SmallProblemId
        {
            get { return smallProblemId; }
            set { smallProblemId = value; }
        }
        private string smallProblemName;
        public string SmallProblemName
        {
            get { return smallProblemName; }
            set { smallProblemName = value; }
        }
    }
}
