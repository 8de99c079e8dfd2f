/*
 * Carries the same order-operation data as OrderOperInfo, but every value, including the time and
 * the type, is held as a string. The properties are plain pass-throughs to private fields with no
 * parsing or validation, so a malformed time or a non-numeric type is stored unchanged.
 */
namespace C5.CRM.Service.Contract.Model
{
    /// <summary>
    /// 	OrderOperJsonInfo 对象实体类
    /// </summary>
    public class OrderOperJsonInfo
    {
        #region Model

        /// <summary>
        /// 操作时间
        /// </summary>
        private string _orderopertime;
        /// <summary>
        /// Property names here use mixed casing, such as orderopertime and Withdraworgcode, unlike
        /// OrderOperInfo, so code that copies between the two by name must match them
        /// case-insensitively or map each one by hand.
        /// </summary>
        public string orderopertime
        {
            set { _orderopertime = value; }
            get { return _orderopertime; }
        }
        /// <summary>
        /// 操作类型
        /// </summary>
        private string _orderopertype;
        public string orderopertype
        {
            set { _orderopertype = value; }
            get { return _orderopertype; }
        }

        /// <summary>
        /// 操作网点
        /// </summary>
        private string withdraworgcode;
        public string Withdraworgcode
        {
            set { withdraworgcode = value; }
            get { return withdraworgcode; }
        }
        private string withdraworgname;
        public string Withdraworgname
        {
            set { withdraworgname = value; }
            get { return withdraworgname; }
        }

        /// <summary>
        /// 操作人ID
        /// </summary>
        private string withdrawusercode;
        public string Withdrawusercode
        {
            set { withdrawusercode = value; }
            get { return withdrawusercode; }
        }

        /// <summary>
        /// 操作人
        /// </summary>
        private string _withdrawusername;
        public string withdrawusername
        {
            set { _withdrawusername = value; }
            get { return _withdrawusername; }
        }

        #endregion Model

    }
}
