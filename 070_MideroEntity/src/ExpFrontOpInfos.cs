using System;

namespace Midero.Entity
{
    /// <summary>
    /// 前置业务录入对象DTO
    /// </summary>
    public class ExpFrontOpInfos
    {
        /// <summary>
        /// Id
        /// </summary>
        public string id { get; set; }

        /// <summary>
        /// 运单号
        /// </summary>
        public string waybillNo { get; set; }

        /// <summary>
        /// 付款方式
        /// </summary>
        public int expType { get; set; }

        /// <summary>
        /// 件数
        /// </summary>
        public int pkgQty { get; set; }

        /// <summary>
        /// 快件内容
        /// </summary>
        public string expressContentCode { get; set; }

        /// <summary>
        /// 时效类别
        /// </summary>
        public string effectiveTypeCode { get; set; }

        /// <summary>
        /// 运输类别
        /// </summary>
        public string transportTypeCode { get; set; }

        /// <summary>
        /// 称重重量
        /// </summary>
        public double weighWeight { get; set; }

        /// <summary>
        /// 录入重量
        /// </summary>
        public double inputWeight { get; set; }

        /// <summary>
        /// 包裹长度
        /// </summary>
        public double pkgLength { get; set; }

        /// <summary>
        /// 包裹宽度
        /// </summary>
        public double pkgWidth { get; set; }

        /// <summary>
        /// 包裹高度
        /// </summary>
        public double pkgHeight { get; set; }

        /// <summary>
        /// 体积重量
        /// </summary>
        public double volumeWeight { get; set; }

        /// <summary>
        /// 始发网点编码
        /// </summary>
        public string sourceOrgCode { get; set; }

        /// <summary>
        /// 目的网点编码
        /// </summary>
        public string desOrgCode { get; set; }

        /// <summary>
        /// 实际网点编码
        /// </summary>
        public string orgCode { get; set; }

        /// <summary>
        /// 集装箱号
        /// </summary>
        public string containerNo { get; set; }

        /// <summary>
        /// 班次
        /// </summary>
        public string frequencyNo { get; set; }

        /// <summary>
        /// 发件网点编码
        /// </summary>
        public string previousOrgCode { get; set; }

        /// <summary>
        /// 目的网点编码
        /// </summary>
        public string nextOrgCode { get; set; }

        /// <summary>
        /// 上传时间
        /// </summary>
        public string uploadTime { get; set; }

        /// <summary>
        /// 正向最终状态
        /// </summary>
        public int opCode { get; set; }

        /// <summary>
        /// 扫描类型
        /// </summary>
        public string auxOpCode { get; set; }

        /// <summary>
        /// 线路编码
        /// </summary>
        public int routeCode { get; set; }

        /// <summary>
        /// 上一快件状态
        /// </summary>
        public string auxRouteCode { get; set; }

        /// <summary>
        /// 0 发出
        /// 1 上传成功
        /// 2 接收成功
        /// -1 发送失败
        /// 允许为空
        /// </summary>
        public int status { get; set; }

        /// <summary>
        /// -1 未转运（默认）
        /// 1 已发送
        /// 2 删除
        /// 3 异常
        /// 4 已接受
        /// </summary>
        public int transferStatus { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime createTime { get; set; }

        /// <summary>
        /// 创建用户编码
        /// </summary>
        public string createUserCode { get; set; }

        /// <summary>
        /// 创建用户名称
        /// </summary>
        public string createUserName { get; set; }

        /// <summary>
        /// 创建网点编码
        /// </summary>
        public string createOrgCode
        {
            // createOrgCode has no storage of its own, so setting it overwrites orgCode, and
            // through that the orgCode-based checks in resOrgCode and resOrgName.
            get { return this.orgCode; }
            set { this.orgCode = value; }
        }

        /// <summary>
        /// 创建终端类型
        /// </summary>
        public string createTerminal { get; set; }

        /// <summary>
        /// 设备类型
        /// </summary>
        public string deviceType { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string remark { get; set; }

        /// <summary>
        /// 修改时间
        /// </summary>
        public string modifyTime { get; set; }

        /// <summary>
        /// 修改用户编码
        /// </summary>
        public string modifyUserCode { get; set; }

        /// <summary>
        /// 修改用户
        /// </summary>
        public string modifyUserName { get; set; }

        /// <summary>
        /// 修改网点编码
        /// </summary>
        public string modifyOrgCode { get; set; }

        /// <summary>
        /// 修改终端类型
        /// </summary>
        public string modifyTerminal { get; set; }

        public string ioType { get; set; }

        public string billSourceOrgCode { get; set; }

        public string inOutFlag { get; set; }

        public string serviceType { get; set; }

        public DateTime saveTime { get; set; }

        /// <summary>
        /// 分部编码
        /// </summary>
        public string branchOrg { get; set; }


        /// <summary>
        /// 员工编码
        /// </summary>
        public string empCode { get; set; }

        /// <summary>
        /// 员工名称
        /// </summary>
        public string empName { get; set; }

        /// <summary>
        /// 机构姓名
        /// </summary>
        public string orgName { get; set; }

        /// <summary>
        /// 时效类别
        /// </summary>
        public string effectiveTypeName { get; set; }

        /// <summary>
        /// 扫描类型
        /// </summary>
        public string auxOpName { get; set; }

        /// <summary>
        /// 机构类型
        /// </summary>
        public string orgType { get; set; }

        /// <summary>
        /// 消息
        /// </summary>
        public string errorMessage { get; set; }

        /// <summary>
        /// 引用单号
        /// </summary>
        public string refId { get; set; }

        /// <summary>
        /// 电子签收签字
        /// </summary>
        public string recieverSignoff { get; set; }

        /// <summary>
        /// 面单归属网点
        /// </summary>
        public string resOrgCode
        {
            get
            {

                // Resolved on every read from the signed-in user, so the same record can yield
                // different values for different users; nothing here is cached or serialized as
                // state. Only branch-type stations get the opCode 131 and own-station rules, and
                // every other station type falls through to orgCode.
                if (NORRAREL.SecurityCenter.Core.AuthManager.AuthUserInfo.StationType == OrgType.BRANCH.ToString())
                {
                    if (this.opCode == 131)
                    {
                        // A null nextOrgCode is normalized to an empty string here, whereas
                        // resOrgName shows a fixed label for the same case.
                        return string.IsNullOrEmpty(this.nextOrgCode) ? "" : this.nextOrgCode;
                    }
                    else
                        if (this.orgCode == NORRAREL.SecurityCenter.Core.AuthManager.AuthUserInfo.StationId)
                    {
                        // When the record belongs to the user's own station, the responsible party
                        // is a person rather than a station: the assigned employee if set,
                        // otherwise the creator.
                        return string.IsNullOrEmpty(this.empCode) ? createUserCode : this.empCode;
                    }
                }
                // Also reached for branch users when the record came from another station.
                return this.orgCode;
            }
        }

        /// <summary>
        /// 面单归属网点名称
        /// </summary>
        public string resOrgName
        {
            get
            {

                // Keep these branches in step with resOrgCode so that the code and name always
                // describe the same party.
                if (NORRAREL.SecurityCenter.Core.AuthManager.AuthUserInfo.StationType == OrgType.BRANCH.ToString())
                {
                    if (this.opCode == 131)
                    {
                        // An empty nextOrgCode shows the fixed label "派终端"; otherwise it returns
                        // nextOrgName, which may be null if it was never filled in even though the
                        // code was.
                        return string.IsNullOrEmpty(this.nextOrgCode) ? "派终端" : this.nextOrgName;
                    }
                    else
                        if (this.orgCode == NORRAREL.SecurityCenter.Core.AuthManager.AuthUserInfo.StationId)
                    {
                        // Falls back to the creator's name whenever empCode is empty, even if
                        // empName holds a value.
                        return string.IsNullOrEmpty(this.empCode) ? createUserName : this.empName;
                    }
                }
                return this.orgName;
            }
        }

        public string AuxOpCodeName
        {
            get
            {
                // Null or empty codes give an empty label, the same result as an unknown code.
                if (string.IsNullOrEmpty(auxOpCode))
                    return "";
                // Matching is case-insensitive, so "M" and "m" give the same label. ToLower uses
                // the current culture.
                switch (auxOpCode.ToLower())
                {
                    case "m":
                        return "预约派件";
                    case "o":
                        return "联系客户不方便";
                    case "r":
                        return "未联系上客户";
                    default:
                        return "";
                }
            }
        }

        /// <summary>
        /// 操作名称
        /// </summary>
        public string opName { get; set; }

        public string previousOrgName { get; set; }

        public string nextOrgName { get; set; }
    }
}
