/*
 * Carries one log entry as a serializable set of properties with no logic; each reads and writes
 * its own private field unchanged.
 */
using System;

namespace Midero.Entity
{
    /// <summary>
    /// 数据实体，对应[SYS_Log]表
    /// </summary>
    [Serializable]
    public class TSysLog
    {
        private string _Log_id; 																	/* <Log_id> */
        private string _Log_name; 																	/* <Log_name> */
        /// <summary>
        /// Plain Int32 with no enum or range check, so any integer is accepted and an unset entry
        /// reads as 0.
        /// </summary>
        private Int32 _Log_type; 																	/* <Log_type> */
        private string _Log_content; 																/* <Log_content> */
        /// <summary>
        /// Non-nullable, so an entry whose time was never set reads as DateTime.MinValue; nothing
        /// here stamps the current time.
        /// </summary>
        private DateTime _Log_time; 																/* <Log_time> */
        private string _Host_ip; 																	/* <Host_ip> */
        private string _Host_name; 																	/* <Host_name> */
        /// <summary>
        /// User code and user name are separate strings that nothing here keeps consistent; either
        /// may be null.
        /// </summary>
        private string _Create_user_code; 															/* <Create_user_code> */
        private string _Create_user_name; 															/* <Create_user_name> */
        private string _Remark; 																	/* <Remark> */

        public string Log_id { get { return _Log_id; } set { _Log_id = value; } }

        public string Log_name { get { return _Log_name; } set { _Log_name = value; } }

        public Int32 Log_type { get { return _Log_type; } set { _Log_type = value; } }

        public string Log_content { get { return _Log_content; } set { _Log_content = value; } }

        public DateTime Log_time { get { return _Log_time; } set { _Log_time = value; } }

        public string Host_ip { get { return _Host_ip; } set { _Host_ip = value; } }

        public string Host_name { get { return _Host_name; } set { _Host_name = value; } }

        public string Create_user_code { get { return _Create_user_code; } set { _Create_user_code = value; } }

        public string Create_user_name { get { return _Create_user_name; } set { _Create_user_name = value; } }

        public string Remark { get { return _Remark; } set { _Remark = value; } }
    }
}
