/*
 * Holds one trace event for a waybill. It records the operation and its codes, the operating,
 * previous, next and destination stations, the employee and device, the weights and package count,
 * sign-off details and extra text. Each property is a plain get/set over a private lower-case
 * field, with no checks or conversions. Numeric and time fields are non-nullable, so a trace
 * lacking them reads as 0 or DateTime.MinValue rather than null.
 */
using System;
using C5.CRM.Common;

namespace C5.CRM.Service.Contract.Model
{
    /// <summary>
    /// 运单运踪
    /// </summary>
    public class WaybillTraceQueryInfo : BaseCreateInfo
    {
        /// <summary>
        /// A string, not a bool; this class lists no allowed values for it.
        /// </summary>
        private string direcoperation;
        /// <summary>
        /// 是否能做直接操作
        /// </summary>
        public string DirectOperation
        {
            get { return direcoperation; }
            set { direcoperation = value; }
        }

        private string id;
        /// <summary>
        /// id
        /// </summary>
        public string Id
        {
            get { return id; }
            set { id = value; }
        }


        /// <summary>
        /// The name fields for the next, previous and operating stations sit alongside their code
        /// fields further down; the class does not keep a name in step with its code.
        /// </summary>
        private string nextorgname;
        /// <summary>
        /// 下一站点名称
        /// </summary>
        public string NextOrgName
        {
            get { return nextorgname; }
            set { nextorgname = value; }
        }

        private string previousorgname;
        /// <summary>
        /// 上一站点名称
        /// </summary>
        public string PreviousOrgName
        {
            get { return previousorgname; }
            set { previousorgname = value; }
        }
        private string orgname;
        /// <summary>
        /// 操作站点名称
        /// </summary>
        public string OrgName
        {
            get { return orgname; }
            set { orgname = value; }
        }
        /// <summary>
        /// OpName is the display text for an operation, while OpCode below holds the int code; the
        /// two are set separately.
        /// </summary>
        private string opName;
        /// <summary>
        /// 运踪操作类型名称
        /// </summary>
        public string OpName
        {
            get { return opName; }
            set { opName = value; }
        }
        private string waybillno;
        /// <summary>
        /// 运单号
        /// </summary>
        public string WaybillNo
        {
            get { return waybillno; }
            set { waybillno = value; }
        }

        /// <summary>
        /// Kept as text, so leading zeros in the bag number are preserved.
        /// </summary>
        private string containerno;
        /// <summary>
        /// 集装袋单号
        /// </summary>
        public string ContainerNo
        {
            get { return containerno; }
            set { containerno = value; }
        }

        private string exptype;
        /// <summary>
        /// 快件类型
        /// </summary>
        public string ExpType
        {
            get { return exptype; }
            set { exptype = value; }
        }

        /// <summary>
        /// The package count is a double rather than an int, so fractional values pass unchecked
        /// and 0 stands for unset.
        /// </summary>
        private double pkgqty;
        /// <summary>
        /// 包裹数量
        /// </summary>
        public double PkgQty
        {
            get { return pkgqty; }
            set { pkgqty = value; }
        }

        private string expresscontentcode;
        /// <summary>
        /// 内件物品代码
        /// </summary>
        public string ExpressContentCode
        {
            get { return expresscontentcode; }
            set { expresscontentcode = value; }
        }

        /// <summary>
        /// WeighWeight, InputWeight and VolumeWeight are three separate doubles. Nothing here
        /// chooses between them or computes a chargeable weight, and any unset one reads as 0.
        /// </summary>
        private double weighweight;
        /// <summary>
        /// 称重重量
        /// </summary>
        public double WeighWeight
        {
            get { return weighweight; }
            set { weighweight = value; }
        }

        private double inputweight;
        /// <summary>
        /// 录入重量
        /// </summary>
        public double InputWeight
        {
            get { return inputweight; }
            set { inputweight = value; }
        }

        private double volumeweight;
        /// <summary>
        /// 体积重量
        /// </summary>
        public double VolumeWeight
        {
            get { return volumeweight; }
            set { volumeweight = value; }
        }

        private string previousorgcode;
        /// <summary>
        /// 上一站点代码
        /// </summary>
        public string PreviousOrgCode
        {
            get { return previousorgcode; }
            set { previousorgcode = value; }
        }

        private string nextorgcode;
        /// <summary>
        /// 下一站点代
        /// </summary>
        public string NextOrgCode
        {
            get { return nextorgcode; }
            set { nextorgcode = value; }
        }

        /// <summary>
        /// A non-nullable DateTime, so a missing upload time shows up as DateTime.MinValue and
        /// sorts before every real event.
        /// </summary>
        private DateTime uploadtime;
        /// <summary>
        /// 上报时间
        /// </summary>
        public DateTime UploadTime
        {
            get { return uploadtime; }
            set { uploadtime = value; }
        }

        /// <summary>
        /// An int code that reads 0 when unset; AuxOpCode below holds the minor code as a string.
        /// </summary>
        private int opcode;
        /// <summary>
        /// 操作代码
        /// </summary>
        public int OpCode
        {
            get { return opcode; }
            set { opcode = value; }
        }

        private string auxopcode;
        /// <summary>
        /// 操作小码
        /// </summary>
        public string AuxOpCode
        {
            get { return auxopcode; }
            set { auxopcode = value; }
        }

        /// <summary>
        /// OrgCode is the operating station. It is distinct from DesOrgCode, the destination, and
        /// from the previous and next station codes.
        /// </summary>
        private string orgcode;
        /// <summary>
        /// 操作站点
        /// </summary>
        public string OrgCode
        {
            get { return orgcode; }
            set { orgcode = value; }
        }

        private string empcode;
        /// <summary>
        /// 操作员工号
        /// </summary>
        public string EmpCode
        {
            get { return empcode; }
            set { empcode = value; }
        }
        private string empname;
        /// <summary>
        /// 操作员工名称
        /// </summary>
        public string EmpName
        {
            get { return empname; }
            set { empname = value; }
        }

        /// <summary>
        /// RevType holds the signature type as text and RevName holds the signer; both are
        /// independent of EffectiveTypeCode.
        /// </summary>
        private string revtype;
        /// <summary>
        /// 签名类型
        /// </summary>
        public string RevType
        {
            get { return revtype; }
            set { revtype = value; }
        }

        private string revname;
        /// <summary>
        /// 签收人姓名
        /// </summary>
        public string RevName
        {
            get { return revname; }
            set { revname = value; }
        }

        /// <summary>
        /// Text reason for pending delivery, stored as received.
        /// </summary>
        private string faildesc;
        /// <summary>
        /// 待派原因
        /// </summary>
        public string FailDesc
        {
            get { return faildesc; }
            set { faildesc = value; }
        }

        /// <summary>
        /// The shift number is kept as text.
        /// </summary>
        private string frequencyno;
        /// <summary>
        /// 班次号
        /// </summary>
        public string FrequencyNo
        {
            get { return frequencyno; }
            set { frequencyno = value; }
        }

        /// <summary>
        /// The device type is text, and this class gives no fixed list of values.
        /// </summary>
        private string devicetype;
        /// <summary>
        /// 操作设备类型
        /// </summary>
        public string DeviceType
        {
            get { return devicetype; }
            set { devicetype = value; }
        }

        private string desorgcode;
        /// <summary>
        /// 目的站点
        /// </summary>
        public string DesOrgCode
        {
            get { return desorgcode; }
            set { desorgcode = value; }
        }

        /// <summary>
        /// A delivery-success marker held as a string, not a bool; this class lists no allowed
        /// values.
        /// </summary>
        private string effectivetypecode;
        /// <summary>
        /// 派件成功标记
        /// </summary>
        public string EffectiveTypeCode
        {
            get { return effectivetypecode; }
            set { effectivetypecode = value; }
        }

        /// <summary>
        /// An inbound or outbound marker held as a string; this class lists no allowed values.
        /// </summary>
        private string iotype;
        /// <summary>
        /// 进港出港类型
        /// </summary>
        public string IoType
        {
            get { return iotype; }
            set { iotype = value; }
        }

        /// <summary>
        /// AddInfo and OtherInfo are free text. OtherInfo holds the remaining data of the trace
        /// interface as one string, which is not parsed here.
        /// </summary>
        private string addinfo;
        /// <summary>
        /// 附加信息
        /// </summary>
        public string AddInfo
        {
            get { return addinfo; }
            set { addinfo = value; }
        }

        private string otherinfo;
        /// <summary>
        /// 运踪接口其它信息
        /// </summary>
        public string OtherInfo
        {
            get { return otherinfo; }
            set { otherinfo = value; }
        }
    }
}
