/*
 * Serializable record of one successful login: who logged in, at which station, from which client
 * address and program version, with both client and server timestamps. Almost every property just
 * stores and returns its own field. The exception is TypeName, a read-only value derived from
 * Type_Code by matching it against the StationType member names and asking EnumDescription for
 * that member's text. Set Type_Code before reading TypeName, because an unset code yields an empty
 * string.
 */
using System;
using NORRAREL.Framework.Utility;

namespace StationManager.Security.Model
{
    /// <summary>
    /// 一次登陆成功记录
    /// </summary>
    [Serializable]
    public class TSysLoginLog
    {

        #region Model

        private string _Id;
        /// <summary>
        /// The client-side and server-side login times are kept separately, and the caller must
        /// supply both. Both are non-nullable, so an unset one reads as DateTime.MinValue.
        /// </summary>
        private DateTime _Local_time;
        private string _Login_name;
        private string _Mac_address;
        private DateTime _Service_time;
        private string _Station_code;
        private string _Station_name;
        private string _User_name;
        private string _Version_no;
        private string _Machine_code;
        private string _Ip_in;
        private string _Ip_out;
        /// <summary>
        /// Spare string slots follow, and all of them start as null.
        /// </summary>
        private string _Extend01;
        private string _Extend02;
        private string _Extend03;
        private string _Extend04;
        private string _Extend05;
        private string _Extend06;
        private string _Extend07;
        private string _Extend08;
        private string _Extend09;
        private string _Extend10;
        /// <summary>
        /// ID
        /// </summary>		
        public string Id
        {
            get { return _Id; }
            set { _Id = value; }
        }
        /// <summary>
        /// 登录名
        /// </summary>		
        public string Login_name
        {
            get { return _Login_name; }
            set { _Login_name = value; }
        }
        /// <summary>
        /// 真实用户名
        /// </summary>		
        public string User_name
        {
            get { return _User_name; }
            set { _User_name = value; }
        }
        /// <summary>
        /// 登录的站点时
        /// </summary>		
        public string Station_code
        {
            get { return _Station_code; }
            set { _Station_code = value; }
        }
        /// <summary>
        /// 登录的站点名称
        /// </summary>		
        public string Station_name
        {
            get { return _Station_name; }
            set { _Station_name = value; }
        }
        /// <summary>
        /// 客户端登录时间
        /// </summary>		
        public DateTime Local_time
        {
            get { return _Local_time; }
            set { _Local_time = value; }
        }
        /// <summary>
        /// 服务器端登录时间
        /// </summary>		
        public DateTime Service_time
        {
            get { return _Service_time; }
            set { _Service_time = value; }
        }
        /// <summary>
        /// 客户端mac地址
        /// </summary>		
        public string Mac_address
        {
            get { return _Mac_address; }
            set { _Mac_address = value; }
        }
        /// <summary>
        /// 客户端程序版本
        /// </summary>		
        public string Version_no
        {
            get { return _Version_no; }
            set { _Version_no = value; }
        }
        /// <summary>
        /// Extend10 sits out of order among the properties and has no summary, but it behaves like
        /// the other Extend properties.
        /// </summary>
        public string Extend10
        {
            get { return _Extend10; }
            set { _Extend10 = value; }
        }
        /// <summary>
        /// 机器编码
        /// </summary>		
        public string Machine_code
        {
            get { return _Machine_code; }
            set { _Machine_code = value; }
        }

        /// <summary>
        /// This private auto-property is the storage behind Type_Code. TypeName reads it directly
        /// rather than going through Type_Code.
        /// </summary>
        private string _typeCode { get; set; }

        /// <summary>
        /// 站点类型编码：HEAD TRANSFER_CENTER BRANCH SUB_DEPARTMENT DEPARTMENT
        /// </summary>		
        public string Type_Code
        {
            get { return _typeCode; }
            set { _typeCode = value; }
        }

        /// <summary>
        /// 站点类型名称：
        /// </summary>		
        public string TypeName
        {
            get {
                // A null code is handled first because calling Equals on null would throw
                // NullReferenceException.
                if (_typeCode == null)
                {
                    return "";
                }
                // Each branch compares the stored code with an enum member's name using
                // string.Equals, which is ordinal and case-sensitive. For example, "BRANCH"
                // returns the text for StationType.BRANCH, while "branch" or " BRANCH" matches
                // nothing and falls through to the empty string.
                if (_typeCode.Equals(StationType.HEAD.ToString()))
                {
                    // The returned text is whatever EnumDescription.GetFieldText gives for that
                    // member, so TypeName changes only if the code changes.
                    return EnumDescription.GetFieldText(StationType.HEAD);
                }
                else if (_typeCode.Equals(StationType.TRANSFER_CENTER.ToString()))
                {
                    return EnumDescription.GetFieldText(StationType.TRANSFER_CENTER);
                }
                else if (_typeCode.Equals(StationType.BRANCH.ToString()))
                {
                    return EnumDescription.GetFieldText(StationType.BRANCH);
                }
                else if (_typeCode.Equals(StationType.SUB_DEPARTMENT.ToString()))
                {
                    return EnumDescription.GetFieldText(StationType.SUB_DEPARTMENT);
                }
                else if (_typeCode.Equals(StationType.DEPARTMENT.ToString()))
                {
                    return EnumDescription.GetFieldText(StationType.DEPARTMENT);
                }
                else
                {
                    // Any code outside the five known members, including an empty string, yields
                    // an empty name rather than an error.
                    return "";
                }
            }
        }


        /// <summary>
        /// 控制台IP
        /// </summary>
        public string Ip_in
        {
            // Ip_in and Ip_out are separate, unrelated strings, and neither is checked as a
            // well-formed address.
            set { _Ip_in = value; }
            get { return _Ip_in; }
        }
        /// <summary>
        /// 出口IP
        /// </summary>
        public string Ip_out
        {
            set { _Ip_out = value; }
            get { return _Ip_out; }
        }
        /// <summary>
        /// 备用扩展字段2
        /// </summary>
        public string Extend02
        {
            // The remaining Extend properties store and return their field exactly as given.
            set { _Extend02 = value; }
            get { return _Extend02; }
        }
        /// <summary>
        /// 备用扩展字段3
        /// </summary>
        public string Extend03
        {
            set { _Extend03 = value; }
            get { return _Extend03; }
        }
        /// <summary>
        /// 备用扩展字段4
        /// </summary>
        public string Extend04
        {
            set { _Extend04 = value; }
            get { return _Extend04; }
        }
        /// <summary>
        /// 备用扩展字段5
        /// </summary>
        public string Extend05
        {
            set { _Extend05 = value; }
            get { return _Extend05; }
        }
        /// <summary>
        /// 备用扩展字段6
        /// </summary>
        public string Extend06
        {
            set { _Extend06 = value; }
            get { return _Extend06; }
        }
        /// <summary>
        /// 备用扩展字段7
        /// </summary>
        public string Extend07
        {
            set { _Extend07 = value; }
            get { return _Extend07; }
        }
        /// <summary>
        /// 备用扩展字段8
        /// </summary>
        public string Extend08
        {
            set { _Extend08 = value; }
            get { return _Extend08; }
        }
        /// <summary>
        /// 备用扩展字段9
        /// </summary>
        public string Extend09
        {
            set { _Extend09 = value; }
            get { return _Extend09; }
        }

        #endregion Model

    }
}
