using System;

namespace C5.Exp.Client.SegmentInput
{
    /// <summary>
    /// Filter for segment searches. Where SegmentJsonInfo holds single times, this class holds
    /// ranges: creation, first print and modification each have a start and an end. It also carries
    /// fields SegmentJsonInfo lacks (SegmentStatus, UploadStatus, UploadMsg, IsDelete, VersionNo).
    /// It has no UploadTime or Extend2.
    /// </summary>
    public class SegmentCriterion
    {
        /// <summary>
        /// ID标识
        /// </summary>
        private string id;
        /// <summary>
        /// ID标识
        /// </summary>
        public string Id
        {
            get { return id; }
            set { id = value; }
        }
        /// <summary>
        /// 运单号
        /// </summary>
        private string waybillNo;
        /// <summary>
        /// 运单号
        /// </summary>
        public string WaybillNo
        {
            // Stored as given, with no trimming or format check.
            get { return waybillNo; }
            set { waybillNo = value; }
        }

        /// <summary>
        /// 寄件省份编码
        /// </summary>
        private string sendProvCode;
        /// <summary>
        /// 寄件省份编码
        /// </summary>
        public string SendProvCode
        {
            // Code and name are set separately; a filter may carry the code, the name, both or
            // neither, and nothing here derives one from the other.
            get { return sendProvCode; }
            set { sendProvCode = value; }
        }
        /// <summary>
        /// 寄件到件省名称
        /// </summary>
        private string sendProv;
        /// <summary>
        /// 寄件到件省名称
        /// </summary>
        public string SendProv
        {
            get { return sendProv; }
            set { sendProv = value; }
        }
        /// <summary>
        /// 寄件市、区编码
        /// </summary>
        private string sendCityCode;
        /// <summary>
        /// 寄件市、区编码
        /// </summary>
        public string SendCityCode
        {
            get { return sendCityCode; }
            set { sendCityCode = value; }
        }
        /// <summary>
        /// 寄件市、区名称
        /// </summary>
        private string sendCity;
        /// <summary>
        /// 寄件市、区名称
        /// </summary>
        public string SendCity
        {
            get { return sendCity; }
            set { sendCity = value; }
        }
        /// <summary>
        /// 寄件县镇编码
        /// </summary>
        private string sendTownCode;
        /// <summary>
        /// 寄件县镇编码
        /// </summary>
        public string SendTownCode
        {
            get { return sendTownCode; }
            set { sendTownCode = value; }
        }
        /// <summary>
        /// 寄件县镇名称
        /// </summary>
        private string sendTown;
        /// <summary>
        /// 寄件县镇名称
        /// </summary>
        public string SendTown
        {
            get { return sendTown; }
            set { sendTown = value; }
        }
        /// <summary>
        /// 寄件APP
        /// </summary>
        private string sendApp;
        /// <summary>
        /// 寄件APP
        /// </summary>
        public string SendApp
        {
            get { return sendApp; }
            set { sendApp = value; }
        }


        /// <summary>
        /// 到件省编码
        /// </summary>
        private string receiveProvCode;
        /// <summary>
        /// 到件省编码
        /// </summary>
        public string ReceiveProvCode
        {
            // Receiver side follows the same rule as the sender side: the six code and name fields
            // are independent.
            get { return receiveProvCode; }
            set { receiveProvCode = value; }
        }
        /// <summary>
        /// 到件省名称
        /// </summary>
        private string receiveProv;
        /// <summary>
        /// 到件省名称
        /// </summary>
        public string ReceiveProv
        {
            get { return receiveProv; }
            set { receiveProv = value; }
        }
        /// <summary>
        /// 到件市、区编码
        /// </summary>
        private string receiveCityCode;
        /// <summary>
        /// 到件市、区编码
        /// </summary>
        public string ReceiveCityCode
        {
            get { return receiveCityCode; }
            set { receiveCityCode = value; }
        }
        /// <summary>
        /// 到件市、区名称
        /// </summary>
        private string receiveCity;
        /// <summary>
        /// 到件市、区名称
        /// </summary>
        public string ReceiveCity
        {
            get { return receiveCity; }
            set { receiveCity = value; }
        }
        /// <summary>
        /// 到件县镇编码
        /// </summary>
        private string receiveTownCode;
        /// <summary>
        /// 到件县镇编码
        /// </summary>
        public string ReceiveTownCode
        {
            get { return receiveTownCode; }
            set { receiveTownCode = value; }
        }
        /// <summary>
        /// 到件县镇名称
        /// </summary>
        private string receiveTown;
        /// <summary>
        /// 到件县镇名称
        /// </summary>
        public string ReceiveTown
        {
            get { return receiveTown; }
            set { receiveTown = value; }
        }

        /// <summary>
        /// 到件APP
        /// </summary>
        private string receiveApp;
        /// <summary>
        /// 到件APP
        /// </summary>
        public string ReceiveApp
        {
            get { return receiveApp; }
            set { receiveApp = value; }
        }
        /// <summary>
        /// 网点编码
        /// </summary>
        private string segmentCode;
        /// <summary>
        /// 网点编码
        /// </summary>
        public string SegmentCode
        {
            get { return segmentCode; }
            set { segmentCode = value; }
        }
        /// <summary>
        /// 创建用户
        /// </summary>
        private string createUserCode;
        /// <summary>
        /// 创建用户
        /// </summary>
        public string CreateUserCode
        {
            get { return createUserCode; }
            set { createUserCode = value; }
        }
        /// <summary>
        /// 创建用户姓名
        /// </summary>
        private string createUserName;
        /// <summary>
        /// 创建用户姓名
        /// </summary>
        public string CreateUserName
        {
            get { return createUserName; }
            set { createUserName = value; }
        }
        /// <summary>
        /// 创建IP
        /// </summary>
        private string createTerminal;
        /// <summary>
        /// 创建IP
        /// </summary>
        public string CreateTerminal
        {
            get { return createTerminal; }
            set { createTerminal = value; }
        }


        /// <summary>
        /// 创建时间起始
        /// </summary>
        private DateTime? createStartTime;
        /// <summary>
        /// 创建时间起始
        /// </summary>
        public DateTime? CreateStartTime
        {
            // Either bound may be null. Nothing here checks that the start is not after the end,
            // so a reversed pair is kept as given.
            get { return createStartTime; }
            set { createStartTime = value; }
        }
        /// <summary>
        /// 创建时间结束
        /// </summary>
        private DateTime? createEndTime;
        /// <summary>
        /// 创建时间结束
        /// </summary>
        public DateTime? CreateEndTime
        {
            // End of the creation range. The example range 1 to 10 sets CreateStartTime to day 1
            // and this to day 10. Whether the end is inclusive is not decided here.
            get { return createEndTime; }
            set { createEndTime = value; }
        }
        /// <summary>
        /// 打印次数
        /// </summary>
        private int? printCount;
        /// <summary>
        /// 打印次数
        /// </summary>
        public int? PrintCount
        {
            // Exact count, not a range, unlike the time filters. Null leaves it unset, while 0
            // asks for records never printed.
            get { return printCount; }
            set { printCount = value; }
        }

        /// <summary>
        /// 打印时间起始
        /// </summary>
        private DateTime? printStartTime;
        /// <summary>
        /// 首次打印时间起始
        /// </summary>
        public DateTime? PrintStartTime
        {
            // Range over the first print time, in line with PrintTime in SegmentJsonInfo. Both
            // bounds are nullable.
            get { return printStartTime; }
            set { printStartTime = value; }
        }
        /// <summary>
        /// 打印时间结束
        /// </summary>
        private DateTime? printEndTime;
        /// <summary>
        /// 首次打印时间结束
        /// </summary>
        public DateTime? PrintEndTime
        {
            get { return printEndTime; }
            set { printEndTime = value; }
        }
        /// <summary>
        /// 修改用户
        /// </summary>
        private string modifyUserCode;
        /// <summary>
        /// 修改用户
        /// </summary>
        public string ModifyUserCode
        {
            get { return modifyUserCode; }
            set { modifyUserCode = value; }
        }
        /// <summary>
        /// 修改用户姓名
        /// </summary>
        private string modifyUserName;
        /// <summary>
        /// 修改用户姓名
        /// </summary>
        public string ModifyUserName
        {
            get { return modifyUserName; }
            set { modifyUserName = value; }
        }
        /// <summary>
        /// 修改IP
        /// </summary>
        private string modifyTerminal;
        /// <summary>
        /// 修改IP
        /// </summary>
        public string ModifyTerminal
        {
            get { return modifyTerminal; }
            set { modifyTerminal = value; }
        }

        /// <summary>
        /// 修改时间起始
        /// </summary>
        private DateTime? modifyStartTime;
        /// <summary>
        /// 修改时间起始
        /// </summary>
        public DateTime? ModifyStartTime
        {
            // Modification range. The same rules as the creation range apply: nullable bounds and
            // no ordering check.
            get { return modifyStartTime; }
            set { modifyStartTime = value; }
        }
        /// <summary>
        /// 修改时间结束
        /// </summary>
        private DateTime? modifyEndTime;
        /// <summary>
        /// 修改时间结束
        /// </summary>
        public DateTime? ModifyEndTime
        {
            get { return modifyEndTime; }
            set { modifyEndTime = value; }
        }
        /// <summary>
        /// 面单状态
        /// </summary>
        private int? segmentStatus;
        /// <summary>
        /// 面单状态
        /// </summary>
        public int? SegmentStatus
        {
            // Nullable int, so null stays distinct from a status of 0.
            get { return segmentStatus; }
            set { segmentStatus = value; }
        }

        /// <summary>
        /// 上传状态
        /// </summary>
        private int? uploadStatus;
        /// <summary>
        /// 上传状态
        /// </summary>
        public int? UploadStatus
        {
            // Nullable int like SegmentStatus. UploadMsg carries the matching description as text.
            get { return uploadStatus; }
            set { uploadStatus = value; }
        }
        /// <summary>
        /// 上传描述
        /// </summary>
        private string uploadMsg;
        /// <summary>
        /// 上传描述
        /// </summary>
        public string UploadMsg
        {
            get { return uploadMsg; }
            set { uploadMsg = value; }
        }
        /// <summary>
        /// 录入网点
        /// </summary>
        private string sourceOrgCode;
        /// <summary>
        /// 录入网点
        /// </summary>
        public string SourceOrgCode
        {
            // Entry org, kept apart from OperationOrgCode, the sending org, as in SegmentJsonInfo.
            get { return sourceOrgCode; }
            set { sourceOrgCode = value; }
        }
        /// <summary>
        /// 发件网点
        /// </summary>
        private string operationOrgCode;
        /// <summary>
        /// 发件网点
        /// </summary>
        public string OperationOrgCode
        {
            get { return operationOrgCode; }
            set { operationOrgCode = value; }
        }

        /// <summary>
        /// 备注
        /// </summary>
        private string remark;
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark
        {
            get { return remark; }
            set { remark = value; }
        }
        /// <summary>
        /// 是否删除 0：否，1：是
        /// </summary>
        private int? isDelete;
        /// <summary>
        /// 是否删除 0：否，1：是
        /// </summary>
        public int? IsDelete
        {
            // 0 means not deleted and 1 means deleted. Note that it is an int here, while
            // WaybillInputDao compares IS_DELETE to the text '0'.
            get { return isDelete; }
            set { isDelete = value; }
        }

        /// <summary>
        /// 设备编码
        /// </summary>
        private string deviceCode;
        /// <summary>
        /// 设备编码
        /// </summary>
        public string DeviceCode
        {
            get { return deviceCode; }
            set { deviceCode = value; }
        }
        /// <summary>
        /// CPUID
        /// </summary>
        private string cpuId;
        /// <summary>
        /// CPUID
        /// </summary>
        public string CpuId
        {
            get { return cpuId; }
            set { cpuId = value; }
        }


        /// <summary>
        /// 版本号
        /// </summary>
        private string versionNo;
        /// <summary>
        /// 版本号
        /// </summary>
        public string VersionNo
        {
            // Present only on this filter; SegmentJsonInfo has no matching field.
            get { return versionNo; }
            set { versionNo = value; }
        }
    }
}
