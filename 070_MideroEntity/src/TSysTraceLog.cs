/*
 * Records a single user action as plain serializable data. It captures who acted (login name, user
 * name, code), where in the application (module, menu, action), both the local and server
 * timestamps, an address string, a remark, and record and system version numbers.
 */
using System;

namespace Midero.Entity
{
    /// <summary>
    /// Each property is a direct pass-through to its backing field, and the private fields are what
    /// [Serializable] persists. Unset DateTime members read as DateTime.MinValue and unset strings
    /// read as null.
    /// </summary>
    [Serializable]
    public class TSysTraceLog
    {
        //id
        string _Id;
        //用户帐号
        string _Login_name;
        //用户姓名
        string _User_name;
        //工号
        string _Station_code;
        //功能模块名称
        string _Module_name;
        //菜单名称
        string _Menu_name;
        //操作名称
        string _Action_name;
        //操作时间
        DateTime _Local_time;
        //服务器时间
        DateTime _Service_time;
        //操作IP地址
        string _Mac_address;
        //备注
        string _Remark;
        //版本号
        decimal _Version_no;
        //系统版本号
        string _Sys_version_no;
        //id
        public string Id { get { return _Id; } set { _Id = value; } }
        //用户帐号
        public string Login_name { get { return _Login_name; } set { _Login_name = value; } }
        //用户姓名
        public string User_name { get { return _User_name; } set { _User_name = value; } }
        //工号
        public string Station_code { get { return _Station_code; } set { _Station_code = value; } }
        //功能模块名称
        public string Module_name { get { return _Module_name; } set { _Module_name = value; } }
        //菜单名称
        public string Menu_name { get { return _Menu_name; } set { _Menu_name = value; } }
        //操作名称
        public string Action_name { get { return _Action_name; } set { _Action_name = value; } }
        //操作时间
        public DateTime Local_time { get { return _Local_time; } set { _Local_time = value; } }
        //服务器时间
        public DateTime Service_time { get { return _Service_time; } set { _Service_time = value; } }
        //操作IP地址
        public string Mac_address { get { return _Mac_address; } set { _Mac_address = value; } }
        //备注
        public string Remark { get { return _Remark; } set { _Remark = value; } }
        //版本号
        public decimal Version_no { get { return _Version_no; } set { _Version_no = value; } }
        //系统版本号
        public string Sys_version_no { get { return _Sys_version_no; } set { _Sys_version_no = value; } }
    }
}
