/*
 * Holds one problem-category record: a description, a department code and name, a type code, a
 * complaint type and a sort number. Each is a plain get/set pair over its own private field, with
 * no validation. They sit on top of whatever BaseBasicDataInfo supplies.
 */
using System;
using System.ServiceModel;
namespace C5.CRM.Service.Contract.Model
{
    public class BigProblemInfo : BaseBasicDataInfo
    {
        private string m_problemName;
        private string m_deptCode;
        private string m_deptName;
        private string m_typeCode;
        /// <summary>
        /// ComplaintType is a string here, while Info.ComplaintType is an int?, so moving a value
        /// between the two needs an explicit parse or format step.
        /// </summary>
        private string m_ComplaintType;

        /// <summary>
        /// 问题描述
        /// </summary>
        public string ProblemName
        {
            get { return m_problemName; }
            set { m_problemName = value; }
        }
        /// <summary>
        /// 部门代码
        /// </summary>
        public string DeptCode
        {
            get { return m_deptCode; }
            set { m_deptCode = value; }
        }
        /// <summary>
        /// 部门名称
        /// </summary>
        public string DeptName
        {
            get { return m_deptName; }
            set { m_deptName = value; }
        }
        /// <summary>
        /// 问题类型
        /// </summary>
        public string TypeCode
        {
            get { return m_typeCode; }
            set { m_typeCode = value; }
        }

        /// <summary>
        /// 投诉类型
        /// </summary>
        public string ComplaintType
        {
            get { return m_ComplaintType; }
            set { m_ComplaintType = value; }
        }

        /// <summary>
        /// serialNo is a plain int, so a record whose sort order was never set reads 0. It sorts
        /// together with any record explicitly given 0.
        /// </summary>
        private int serialNo;
        /// <summary>
        /// 排序
        /// </summary>
        public int SerialNo
        {
            get { return serialNo; }
            set { serialNo = value; }
        }

    }
}
