/*
 * Links one employee to one organization. It carries a code and name specific to that
 * organization, plus the employee, organization and belonging-organization ids. The Name and Code
 * getters fall back to the attached EmployeeInfo when no organization-specific value was set, so
 * in that case Emp must be assigned before either is read. Emp and EmpId are stored independently,
 * and assigning one does not update the other. Apart from those fallbacks and the constant Type,
 * every property just stores what it is given.
 */
namespace Client.Service.Contract
{
    #region using

    using System;

    #endregion

    /// <summary>
    /// 机构员工表
    /// </summary>
    public class EmployeeOrgInfo
    {
        private string code;                // 机构下员工的工号,与员工的工号可不同.用于一个员工有多个工号的情形.比如一个员工在A机构的工号为"jr0001",在B机构的工号为"jr-100"
        private string name;            // 机构下员工名称,与员工的名称可不同.用于一个员工有不同机构下多个名称的情形.比如一个员工在A机构的名称为"张三",在B机构的名称为"张十三"
        /// <summary>
        /// Must be non-null whenever name or code is empty, because the Name and Code getters
        /// dereference it.
        /// </summary>
        private EmployeeInfo emp;                // 员工
        private string empId;               // 员工ID
        private string orgId;               // 机构ID
        private string belongOrgId;               // 归属机构ID,机构部门下的员工的归属是部门
        private string isMaster;               // 是否主岗位,在ORG_EMPLOYEE_Org缓存表生成后,该字段才有意义
        private string directConnect;             // 是否为直属工,在ORG_EMPLOYEE_Org缓存表生成后,该字段才有意义
        private string id;              // 编码,数据库使用的主键
        private string phone;             // 电话
        private string status;             // 状态:需要要考虑法务那边对员工的"合同开始"-"合同终止"的设计
        private string originBelongOrgId;     // 源归属机构
        private string originOrgId;            // 源机构ID
        /// <summary>
        /// 0 on a new instance; the class never increments it.
        /// </summary>
        private long versionNo;          // 版本号

        public EmployeeInfo Emp                       // 员工
        {
            get
            {
                return this.emp;
            }

            set
            {
                this.emp = value;
            }
        }

        public string EmpId                   // 员工ID
        {
            get
            {
                return this.empId;
            }

            set
            {
                this.empId = value;
            }
        }

        public string OrgId                       // 机构ID
        {
            get
            {
                return this.orgId;
            }

            set
            {
                this.orgId = value;
            }
        }

        public string BelongOrgId                 // 归属机构ID,机构部门下的员工的归属是部门
        {
            get
            {
                return this.belongOrgId;
            }

            set
            {
                this.belongOrgId = value;
            }
        }

        /// <summary>
        /// IsMaster and DirectConnect are strings with no default, so null means unset here.
        /// </summary>
        public string IsMaster                    // 是否主岗位,在ORG_EMPLOYEE_Org缓存表生成后,该字段才有意义
        {
            get
            {
                return this.isMaster;
            }

            set
            {
                this.isMaster = value;
            }
        }

        public string DirectConnect               // 是否为直属工,在ORG_EMPLOYEE_Org缓存表生成后,该字段才有意义
        {
            get
            {
                return this.directConnect;
            }

            set
            {
                this.directConnect = value;
            }
        }

        public string Id                            // 编码,数据库使用的主键
        {
            get
            {
                return this.id;
            }

            set
            {
                this.id = value;
            }
        }

        public string Name                      // 机构下员工名称,与员工的名称可不同.用于一个员工有不同机构下多个名称的情形.比如一个员工在A机构的名称为"张三",在B机构的名称为"张十三"
        {
            get
            {
                // Null and empty both count as unset, so after Name = "" the getter still returns
                // Emp.Name. With name null and Emp.Name "A", it returns "A"; if Emp is also null,
                // it throws NullReferenceException.
                if (string.IsNullOrEmpty(this.name))
                {
                    return this.Emp.Name;
                }

                return this.name;
            }

            set
            {
                this.name = value;
            }
        }

        public string Phone                               // 电话
        {
            get
            {
                return this.phone;
            }

            set
            {
                this.phone = value;
            }
        }

        public string Code         // 机构下员工的工号,与员工的工号可不同.用于一个员工有多个工号的情形.比如一个员工在A机构的工号为"jr0001",在B机构的工号为"jr-100"
        {
            get
            {
                // Same rule as Name. With code empty and Emp.Code "E1", the getter returns "E1";
                // after Code = "X", it returns "X" whatever Emp holds.
                if (string.IsNullOrEmpty(this.code))
                {
                    return this.Emp.Code;
                }

                return code;
            }

            set
            {
                this.code = value;
            }
        }

        public string Status                              // 状态:需要要考虑法务那边对员工的"合同开始"-"合同终止"的设计
        {
            get
            {
                return this.status;
            }

            set
            {
                this.status = value;
            }
        }

        /// <summary>
        /// Read-only and constant: it always returns the string "false", and no field backs it.
        /// </summary>
        public string Type                          // 机构员工关系类型
        {
            get
            {
                return "false";
            }
        }

        /// <summary>
        /// The Origin ids are plain stored values; setting OrgId or BelongOrgId leaves them
        /// unchanged.
        /// </summary>
        public string OriginBelongOrgId// 源归属机构
        {
            get
            {
                return this.originBelongOrgId;
            }

            set
            {
                this.originBelongOrgId = value;
            }
        }

        public string OriginOrgId       // 源机构ID
        {
            get
            {
                return this.originOrgId;
            }

            set
            {
                this.originOrgId = value;
            }
        }

        public long VersionNo                         // 版本号
        {
            get
            {
                return this.versionNo;
            }

            set
            {
                this.versionNo = value;
            }
        }

        /// <summary>
        /// Leaves every reference null and VersionNo at 0. Emp must be set before Name or Code is
        /// read, unless those two are given values first.
        /// </summary>
        public EmployeeOrgInfo()
        {
        }
    }
}
