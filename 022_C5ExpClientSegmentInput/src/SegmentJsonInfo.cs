using System;

namespace C5.Exp.Client.SegmentInput
{
    /// <summary>
    /// Flat record for one waybill segment. The sender and receiver areas are each held as
    /// province, city and town, with a code and a name at every level. Setters store values as
    /// given, with no trimming or checks. Names differ from WaybillInputInfo (SendProv, not
    /// SenderProv; ReceiveApp, not ReceiverApp), which matters when moving values between the two.
    /// </summary>
    public class SegmentJsonInfo
    {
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
        /// 创建人IP
        /// </summary>
        private string createTerminal;
        /// <summary>
        /// 创建人IP
        /// </summary>
        public string CreateTerminal
        {
            get { return createTerminal; }
            set { createTerminal = value; }
        }
        /// <summary>
        /// 创建时间
        /// </summary>
        private DateTime? createTime;
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime? CreateTime
        {
            // Nullable, so an unset creation time stays null instead of turning into
            // DateTime.MinValue. The same holds for ModifyTime, PrintTime and UploadTime.
            get { return createTime; }
            set { createTime = value; }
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
        /// 修改时间
        /// </summary>
        private DateTime? modifyTime;
        /// <summary>
        /// 修改时间
        /// </summary>
        public DateTime? ModifyTime
        {
            get { return modifyTime; }
            set { modifyTime = value; }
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
        /// 打印次数
        /// </summary>
        private int? printCount;
        /// <summary>
        /// 打印次数
        /// </summary>
        public int? PrintCount
        {
            // Null means no count has been set, which is distinct from zero prints.
            get { return printCount; }
            set { printCount = value; }
        }
        /// <summary>
        /// 首次打印时间
        /// </summary>
        private DateTime? printTime;
        /// <summary>
        /// 首次打印时间
        /// </summary>
        public DateTime? PrintTime
        {
            // Meant for the first print only, per its summary, not the latest one.
            get { return printTime; }
            set { printTime = value; }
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
            // Receiver counterpart of SendApp, likewise kept apart from the province, city and
            // town fields.
            get { return receiveApp; }
            set { receiveApp = value; }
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
            // The code and the name are separate properties, and nothing here keeps them in step.
            // Setting one leaves the other as it was, at every receiver level.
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
        /// 寄件省份编码
        /// </summary>
        private string sendProvCode;
        /// <summary>
        /// 寄件省份编码
        /// </summary>
        public string SendProvCode
        {
            // Same rule for the sender side: province, city and town codes are never filled from
            // their names here, or the other way round.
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
            // The app value is kept apart from the area parts. WaybillInputDao likewise reads
            // SENDER_AREA_APP separately from the split SENDER_AREA.
            get { return sendApp; }
            set { sendApp = value; }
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
        /// 录入网点
        /// </summary>
        private string sourceOrgCode;
        /// <summary>
        /// 录入网点
        /// </summary>
        public string SourceOrgCode
        {
            // Entry org, kept apart from OperationOrgCode, the sending org. WaybillInputDao fills
            // the matching WaybillInputInfo field from SOURCE_ORG_CODE or ORG_CODE, depending on
            // the table.
            get { return sourceOrgCode; }
            set { sourceOrgCode = value; }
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
            // Plain string. The format is not checked here, so callers supply the waybill number
            // as the queries expect it.
            get { return waybillNo; }
            set { waybillNo = value; }
        }

        /// <summary>
        /// 上传成功时间
        /// </summary>
        private DateTime? uploadTime;
        /// <summary>
        /// 上传成功时间
        /// </summary>
        public DateTime? UploadTime
        {
            // Per its summary this is the time of a successful upload. This class holds no upload
            // status to go with it.
            get { return uploadTime; }
            set { uploadTime = value; }
        }

        /// <summary>
        /// 转件标记
        /// </summary>
        private string extend2;
        /// <summary>
        /// 转件标记
        /// </summary>
        public string Extend2
        {
            // Holds the transfer mark named in its summary, despite the generic property name.
            get { return extend2; }
            set { extend2 = value; }
        }
    }
}
