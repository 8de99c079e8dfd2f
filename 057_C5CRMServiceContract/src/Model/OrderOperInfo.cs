/*
 * Describes one operation on an order: its type, the organization and user that performed it (each
 * as a code and a name), and when it happened. Every property writes and reads its own private
 * field with no checks.
 */
using System;
namespace C5.CRM.Service.Contract.Model
{
    /// <summary>
    /// 	OrderOperInfo 对象实体类
    /// </summary>
    public class OrderOperInfo
    {
        #region Model
        /// <summary>
        /// 操作类型
        /// </summary>
        private int? orderopertype;
        /// <summary>
        /// Nullable int, so an unset type reads as null rather than 0; this class defines no codes
        /// for it.
        /// </summary>
        public int? OrderOperType
        {
            set { orderopertype = value; }
            get { return orderopertype; }
        }
        /// <summary>
        /// 操作网点
        /// </summary>
        private string withdraworgcode;
        public string WithdrawOrgCode
        {
            set { withdraworgcode = value; }
            get { return withdraworgcode; }
        }

        private string withdraworgname;

        public string WithdrawOrgName
        {
            set { withdraworgname = value; }
            get { return withdraworgname; }
        }
        /// <summary>
        /// 操作人
        /// </summary>
        private string withdrawusercode;
        public string WithdrawUserCode
        {
            set { withdrawusercode = value; }
            get { return withdrawusercode; }
        }


        private string withdrawusername;
        public string WithdrawUserName
        {
            set { withdrawusername = value; }
            get { return withdrawusername; }
        }
        /// <summary>
        /// 操作时间
        /// </summary>
        private DateTime? orderopertime;
        /// <summary>
        /// Typed as DateTime?, unlike the string time in OrderOperJsonInfo, so code moving data
        /// between the two must parse or format the value.
        /// </summary>
        public DateTime? OrderOperTime
        {
            set { orderopertime = value; }
            get { return orderopertime; }
        }
        #endregion Model

    }
}
