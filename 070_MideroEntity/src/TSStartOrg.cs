/*
 * Holds one start organization record with audit fields, plus two derived read-only values.
 * OrgTypeName turns the numeric Org_type into display text through the OrgType and UserType enums.
 * CodeName joins code and name for building query text. All other properties read and write their
 * private fields unchanged.
 */
using System;
using NORRAREL.Framework.Utility;

namespace Midero.Entity
{
    /// <summary>
    /// TSStartOrg:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class TSStartOrg
    {
        public TSStartOrg()
        { }
        #region Model
        /// <summary>
        /// Until set, the DateTime fields hold DateTime.MinValue and the numeric fields hold 0.
        /// </summary>
        private string _Create_org_code;
        private DateTime _Create_time;
        private string _Create_user_code;
        private int _Delete_flag;
        private string _Group_code;
        private string _Modify_org_code;
        private DateTime _Modify_time;
        private string _Modify_user_code;
        private string _Org_code;
        private string _Org_name;
        private int _Org_type;
        /// <summary>
        /// The version is a decimal here, unlike TMdmDict.versionNo, which is a long.
        /// </summary>
        private decimal _Version_no;

        /// <summary>
        /// Uses the same mapping as EmpOrOrg.Org_Type_Name and is evaluated on each read from
        /// Org_type. For example, Org_type equal to (int)OrgType.Customer returns the CUSTOMER
        /// description.
        /// </summary>
        public String OrgTypeName
        {
            get
            {
                switch (this.Org_type)
                {
                    case (int)OrgType.Customer:
                        return EnumDescription.GetFieldText(UserType.CUSTOMER);
                    case (int)OrgType.Employee:
                        return EnumDescription.GetFieldText(UserType.EMP);
                    case (int)OrgType.Branch:
                        return EnumDescription.GetFieldText(UserType.ORG);
                    case (int)OrgType.Rookie:
                        return EnumDescription.GetFieldText(UserType.Rookie);
                    default:
                        // Unknown type numbers give an empty string, so callers get no error.
                        return "";
                }
            }
        }

        /// <summary>
        /// 用于查询数据时拼接
        /// </summary>
        public string CodeName
        {
            get
            {
                // Joined with no separator: code A01 and name North give A01North. A null part
                // counts as empty, and both null give an empty string.
                return this._Org_code + this._Org_name;
            }
        }
        /// <summary>
        /// 集团编码
        /// </summary>
        public string Group_code
        {
            set { _Group_code = value; }
            get { return _Group_code; }
        }
        /// <summary>
        /// 组织编码
        /// </summary>
        public string Org_code
        {
            set { _Org_code = value; }
            get { return _Org_code; }
        }
        /// <summary>
        /// 类型
        /// </summary>
        public int Org_type
        {
            // The setter takes any int and does not restrict it to OrgType values. OrgTypeName
            // returns an empty string for any value outside them.
            set { _Org_type = value; }
            get { return _Org_type; }
        }
        /// <summary>
        /// 创建人编码
        /// </summary>
        public string Create_user_code
        {
            set { _Create_user_code = value; }
            get { return _Create_user_code; }
        }
        /// <summary>
        /// 创建人所属编码
        /// </summary>
        public string Create_org_code
        {
            set { _Create_org_code = value; }
            get { return _Create_org_code; }
        }
        /// <summary>
        /// 名称
        /// </summary>
        public string Org_name
        {
            set { _Org_name = value; }
            get { return _Org_name; }
        }
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime Create_time
        {
            // Not set automatically; a record never given a time keeps DateTime.MinValue.
            set { _Create_time = value; }
            get { return _Create_time; }
        }
        /// <summary>
        /// 修改人编码
        /// </summary>
        public string Modify_user_code
        {
            set { _Modify_user_code = value; }
            get { return _Modify_user_code; }
        }
        /// <summary>
        /// 修改人所属编码
        /// </summary>
        public string Modify_org_code
        {
            set { _Modify_org_code = value; }
            get { return _Modify_org_code; }
        }
        /// <summary>
        /// 修改时间
        /// </summary>
        public DateTime Modify_time
        {
            set { _Modify_time = value; }
            get { return _Modify_time; }
        }
        /// <summary>
        /// 删除标记(0:没有删除，1:已经删除)
        /// </summary>
        public int Delete_flag
        {
            // Any int is stored; the 0 and 1 meanings are not enforced here.
            set { _Delete_flag = value; }
            get { return _Delete_flag; }
        }
        /// <summary>
        /// 版本号
        /// </summary>
        public decimal Version_no
        {
            set { _Version_no = value; }
            get { return _Version_no; }
        }
        #endregion Model
    }
}
