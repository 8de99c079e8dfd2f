/*
 * Holds a table name, its counter value as a string, an update time and a status flag, each passed
 * through to its private field unchanged.
 */
using System;

namespace Midero.Entity
{
    /// <summary>
    /// 数据实体，对应[SYS_TableCounter]表
    /// </summary>
    [Serializable]
    public class TSysTableCounter
    {
        /// <summary>
        /// The flag is a string, so idle and busy are the texts "0" and "1"; any other string or
        /// null is accepted too.
        /// </summary>
        private string _Status; 																	/* <Status> 状态0为空闲 1为繁忙*/
        private string _Tablename; 																	/* <Tablename> */
        private string _Tablevalue; 																/* <Tablevalue> */
        private DateTime _Updatetime; 																/* <Updatetime> */

        public string Tablename { get { return _Tablename; } set { _Tablename = value; } }

        public string Tablevalue { get { return _Tablevalue; } set { _Tablevalue = value; } }

        public DateTime Updatetime { get { return _Updatetime; } set { _Updatetime = value; } }

        /// <summary>
        /// 状态0为空闲 1为繁忙
        /// </summary>
        public string Status { get { return _Status; } set { _Status = value; } }
    }
}
