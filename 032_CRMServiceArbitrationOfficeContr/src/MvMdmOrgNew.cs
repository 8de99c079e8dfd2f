/*
 * Carries one organization record: its code, name, level and type, plus the code and name of each
 * tier above it, from headquarters, area and region down to branch, department, virtual
 * organization and distribution centres. Every member is a string except Levels, an int.
 * MvMdmOrgNewResponse wraps a list of these records.
 */
using System;
using System.Collections.Generic;

namespace CRM.Service.ArbitrationOffice.Contract
{
    /// <summary>
    /// DistinctId and DistrictId are two separate properties; setting one does not set the other.
    /// </summary>
    [Serializable]
    public class MvMdmOrgNew
    {
        //编码
        public string Code { get; set; }
        //组织名称
        public string Name { get; set; }
        //层级
        public int Levels { get; set; }
        //组织类型
        public string Type { get; set; }
        //常规链
        public string RegularChain { get; set; }
        //区划id
        public string DistinctId { get; set; }
        //使用
        public string Used { get; set; }
        //状态
        public string Status { get; set; }
        //总部
        public string Hq { get; set; }
        //区域
        public string ManagementArea { get; set; }
        //区域名
        public string ManagAreaName { get; set; }
        //大区
        public string RegionManage { get; set; }
        //大区名
        public string RegionManageName { get; set; }
        //转运中心
        public string TransportCenter { get; set; }
        //转运中心名
        public string TranstCenterName { get; set; }
        //分公司
        public string Branch { get; set; }
        //分公司名
        public string BranchName { get; set; }
        //部门
        public string SubDepartment { get; set; }
        //部门名
        public string SubDeptName { get; set; }
        //department
        public string DeptCode { get; set; }
        //departmentName
        public string DeptName { get; set; }
        //虚拟组织
        public string VirtualOrg { get; set; }
        //虚拟组织名
        public string VirtualOrgName { get; set; }
        //区划标识
        public string DistrictId { get; set; }
        //集散编码
        public string CentralizedCode { get; set; }
        //集散中心名
        public string CentralizedName { get; set; }
        //催投诉集散编码
        public string UrgeCentralizedCode { get; set; }
        //催投诉集散名称
        public string UrgeCentralizedName { get; set; }
    }

    [Serializable]
    public class MvMdmOrgNewResponse
    {
        /// <summary>
        /// Null until assigned, so readers must check it before iterating.
        /// </summary>
        public List<MvMdmOrgNew> List { get; set; }
    }
}
