using System;

namespace C5.CRM.Service.Contract.Model
{
    /// <summary>
    /// System log of a service method call. Method and Request hold the signature and arguments,
    /// and Response holds the result text.
    /// </summary>
    public class CrmSysLog
    {
        /// <summary>
        /// 主键id
        /// </summary>
        public string Id
        {
            get; set;
        }
        /// <summary>
        /// 操作
        /// </summary>
        public string Operation
        {
            get; set;
        }
        /// <summary>
        /// 方法签名
        /// </summary>
        public string Method
        {
            get; set;
        }
        /// <summary>
        /// 备注
        /// </summary>
        public string Response
        {
            get; set;
        }
        /// <summary>
        /// ip
        /// </summary>
        public string Ip
        {
            get; set;
        }
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreateTime
        {
            get; set;
        }
        /// <summary>
        /// 创建人员工号
        /// </summary>
        public string CreateUserCode
        {
            get; set;
        }
        /// <summary>
        /// 创建人员姓名
        /// </summary>
        public string CreateUserName
        {
            get; set;
        }
        /// <summary>
        /// 创建网点编号
        /// </summary>
        public string CreateStationCode
        {
            get; set;
        }
        /// <summary>
        /// 创建网点名称
        /// </summary>
        public string CreateStationName
        {
            get; set;
        }
        /// <summary>
        /// 修改人员工号
        /// </summary>
        public string UpdateUserCode
        {
            get; set;
        }
        /// <summary>
        /// 修改人员姓名
        /// </summary>
        public string UpdateUserName
        {
            get; set;
        }
        /// <summary>
        /// 修改网点编号
        /// </summary>
        public string UpdateStationCode
        {
            get; set;
        }
        /// <summary>
        /// 修改网点名称
        /// </summary>
        public string UpdateStationName
        {
            get; set;
        }
        /// <summary>
        /// 修改时间
        /// </summary>
        public DateTime UpdateTime
        {
            get; set;
        }
        /// <summary>
        /// 删除标记
        /// </summary>
        public int DeleteTag
        {
            get; set;
        }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark
        {
            get; set;
        }
        /// <summary>
        /// 方法参数
        /// </summary>
        public string Request
        {
            get; set;
        }
 
    }
}
