using System;

namespace Midero.Entity
{
    /// <summary>
    /// 数据实体，对应[S_End_Group]表
    /// </summary>
    [Serializable]
    public class TSEndGroup
    {
        /// <summary>
        /// Fields are the Serializable state of a work group; the Chinese notes beside each give
        /// the column meaning.
        /// </summary>
        private string _Group_code; 																/* <Group_code> 工作组编码*/
        private string _Group_name; 																/* <Group_name> 工作组名称*/
        private string _Belong_org_code; 															/* <Belong_org_code> 所属机构CODE*/
        private string _Create_user_code; 															/* <Create_user_code> 创建人*/
        private string _Create_org_code; 															/* <Create_org_code> 创建机构CODE*/
        /// <summary>
        /// Create and modify times are value types, so an unset time reads as DateTime.MinValue
        /// rather than null; a fresh record has both at that value until assigned.
        /// </summary>
        private DateTime _Create_time; 																/* <Create_time> 创建日期*/
        private string _Modify_user_code; 															/* <Modify_user_code> 修改人*/
        private string _Modify_org_code; 															/* <Modify_org_code> 修改机构CODE*/
        private DateTime _Modify_time; 																/* <Modify_time> 修改日期*/
        private string _Remark; 																	/* <Remark> 备注*/
        /// <summary>
        /// Delete flag is an Int32 defaulting to 0, so a newly built group carries 0 unless set;
        /// which values mean deleted is decided outside this class.
        /// </summary>
        private Int32 _Delete_flag; 																/* <Delete_flag> 删除标记*/
        /// <summary>
        /// Version is decimal here but long in the dictionary entity, so shared versioning code
        /// must convert and cannot assume one numeric type.
        /// </summary>
        private decimal _Version_no; 																/* <Version_no> 版本*/

        /// <summary>
        /// 工作组编码
        /// </summary>
        public string Group_code { get { return _Group_code; } set { _Group_code = value; } }

        /// <summary>
        /// 工作组名称
        /// </summary>
        public string Group_name { get { return _Group_name; } set { _Group_name = value; } }

        /// <summary>
        /// 所属机构CODE
        /// </summary>
        public string Belong_org_code { get { return _Belong_org_code; } set { _Belong_org_code = value; } }

        /// <summary>
        /// 创建人
        /// </summary>
        public string Create_user_code { get { return _Create_user_code; } set { _Create_user_code = value; } }

        /// <summary>
        /// 创建机构CODE
        /// </summary>
        public string Create_org_code { get { return _Create_org_code; } set { _Create_org_code = value; } }

        /// <summary>
        /// 创建日期
        /// </summary>
        public DateTime Create_time { get { return _Create_time; } set { _Create_time = value; } }

        /// <summary>
        /// 修改人
        /// </summary>
        public string Modify_user_code { get { return _Modify_user_code; } set { _Modify_user_code = value; } }

        /// <summary>
        /// 修改机构CODE
        /// </summary>
        public string Modify_org_code { get { return _Modify_org_code; } set { _Modify_org_code = value; } }

        /// <summary>
        /// 修改日期
        /// </summary>
        public DateTime Modify_time { get { return _Modify_time; } set { _Modify_time = value; } }

        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get { return _Remark; } set { _Remark = value; } }

        /// <summary>
        /// 删除标记
        /// </summary>
        public Int32 Delete_flag { get { return _Delete_flag; } set { _Delete_flag = value; } }

        /// <summary>
        /// 版本
        /// </summary>
        public decimal Version_no { get { return _Version_no; } set { _Version_no = value; } }
    }
}
