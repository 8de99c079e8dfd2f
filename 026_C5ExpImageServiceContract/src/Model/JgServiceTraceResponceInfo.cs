/*
 * Carries one trace record for a waybill as a flat, mutable object whose properties each pass
 * straight through to a private field, with no checks, conversions or links between them. Most
 * fields come in code-and-name pairs (organisation, operation, employee, type), but each half is
 * stored on its own, so setting a code never updates its name. There is no constructor, so strings
 * start as null and the nullable dates and count start empty; a consumer must treat any member as
 * possibly absent.
 */
using System;

namespace C5.ExpImage.Service.Contract.Model
{    /// <summary>
     /// 直营轨迹上传接口返回数据
     /// </summary>
    public class JgServiceTraceResponceInfo
    {
        /// <summary>
        /// Id is a free-form string; nothing here generates it or ensures it is unique across
        /// records.
        /// </summary>
        private string id;

        public string Id
        {
            get { return id; }
            set { id = value; }
        }
        private string waybillNo;

        public string WaybillNo
        {
            get { return waybillNo; }
            set { waybillNo = value; }
        }
        /// <summary>
        /// OpTime is nullable and independent of CreateTime and UpLoadTime; nothing orders these
        /// three times or fills one from another.
        /// </summary>
        private DateTime? opTime;

        public DateTime? OpTime
        {
            get { return opTime; }
            set { opTime = value; }
        }
        private string frequencyNo;

        public string FrequencyNo
        {
            get { return frequencyNo; }
            set { frequencyNo = value; }
        }
        private string opOrgCode;

        public string OpOrgCode
        {
            get { return opOrgCode; }
            set { opOrgCode = value; }
        }
        private string opOrgName;

        public string OpOrgName
        {
            get { return opOrgName; }
            set { opOrgName = value; }
        }
        private string opCode;

        public string OpCode
        {
            get { return opCode; }
            set { opCode = value; }
        }
        private string opName;

        public string OpName
        {
            get { return opName; }
            set { opName = value; }
        }
        /// <summary>
        /// PreviousOrgCode and NextOrgCode, like OpOrgCode, are plain strings; no check confirms
        /// they are set or that they differ.
        /// </summary>
        private string previousOrgCode;

        public string PreviousOrgCode
        {
            get { return previousOrgCode; }
            set { previousOrgCode = value; }
        }
        private string previousOrgName;

        public string PreviousOrgName
        {
            get { return previousOrgName; }
            set { previousOrgName = value; }
        }
        private string nextOrgCode;

        public string NextOrgCode
        {
            get { return nextOrgCode; }
            set { nextOrgCode = value; }
        }
        private string nextOrgName;

        public string NextOrgName
        {
            get { return nextOrgName; }
            set { nextOrgName = value; }
        }
        /// <summary>
        /// Two employee pairs are kept, OpEmpCode/OpEmpName and EmpCode/EmpName; they are separate
        /// fields and may hold different or identical values.
        /// </summary>
        private string opEmpCode;

        public string OpEmpCode
        {
            get { return opEmpCode; }
            set { opEmpCode = value; }
        }
        private string opEmpName;

        public string OpEmpName
        {
            get { return opEmpName; }
            set { opEmpName = value; }
        }
        private string empCode;

        public string EmpCode
        {
            get { return empCode; }
            set { empCode = value; }
        }
        private string empName;

        public string EmpName
        {
            get { return empName; }
            set { empName = value; }
        }
        /// <summary>
        /// IoType, RevType and the other type codes are unrestricted strings; no enum or lookup
        /// limits their values.
        /// </summary>
        private string ioType;

        public string IoType
        {
            get { return ioType; }
            set { ioType = value; }
        }
        private string ioTypeName;

        public string IoTypeName
        {
            get { return ioTypeName; }
            set { ioTypeName = value; }
        }
        private string revType;

        public string RevType
        {
            get { return revType; }
            set { revType = value; }
        }
        private string revName;

        public string RevName
        {
            get { return revName; }
            set { revName = value; }
        }
        /// <summary>
        /// FailType, FailTypeName and FailDesc are stored as given; nothing ties them to RevType or
        /// clears them when other fields change.
        /// </summary>
        private string failType;

        public string FailType
        {
            get { return failType; }
            set { failType = value; }
        }
        private string failTypeName;

        public string FailTypeName
        {
            get { return failTypeName; }
            set { failTypeName = value; }
        }
        private string failDesc;

        public string FailDesc
        {
            get { return failDesc; }
            set { failDesc = value; }
        }
        private string containerNo;

        public string ContainerNo
        {
            get { return containerNo; }
            set { containerNo = value; }
        }
        /// <summary>
        /// UpLoadTime is nullable, and nothing in this class sets it automatically.
        /// </summary>
        private DateTime? upLoadTime;

        public DateTime? UpLoadTime
        {
            get { return upLoadTime; }
            set { upLoadTime = value; }
        }
        private string effectiveTypeCode;

        public string EffectiveTypeCode
        {
            get { return effectiveTypeCode; }
            set { effectiveTypeCode = value; }
        }
        private string effectiveTypeName;

        public string EffectiveTypeName
        {
            get { return effectiveTypeName; }
            set { effectiveTypeName = value; }
        }
        /// <summary>
        /// The four weight fields are strings rather than numbers, so no unit, format or numeric
        /// range is enforced, and none is computed from the others. A caller comparing or summing
        /// them must first parse each value and handle null or non-numeric text; for example, "1.5"
        /// and "1.50" compare unequal as strings.
        /// </summary>
        private string weightWeight;

        public string WeightWeight
        {
            get { return weightWeight; }
            set { weightWeight = value; }
        }
        private string inputWeight;

        public string InputWeight
        {
            get { return inputWeight; }
            set { inputWeight = value; }
        }
        private string volumeWeight;

        public string VolumeWeight
        {
            get { return volumeWeight; }
            set { volumeWeight = value; }
        }
        private string weight;

        public string Weight
        {
            get { return weight; }
            set { weight = value; }
        }
        private string auxOpCode;

        public string AuxOpCode
        {
            get { return auxOpCode; }
            set { auxOpCode = value; }
        }
        private string expressContentCode;

        public string ExpressContentCode
        {
            get { return expressContentCode; }
            set { expressContentCode = value; }
        }
        /// <summary>
        /// ExpType, ExpressContentCode and AuxOpCode have name counterparts further down
        /// (ExpTypeName, ExpressContentName, AuxOpName) that are stored apart from them, so the
        /// caller must mirror a change to one side on the other.
        /// </summary>
        private string expType;

        public string ExpType
        {
            get { return expType; }
            set { expType = value; }
        }
        /// <summary>
        /// PkgQty is a nullable int: null means no count was supplied, which differs from 0, and
        /// negative values are not rejected.
        /// </summary>
        private int? pkgQty;

        public int? PkgQty
        {
            get { return pkgQty; }
            set { pkgQty = value; }
        }
        private DateTime? createTime;

        public DateTime? CreateTime
        {
            get { return createTime; }
            set { createTime = value; }
        }
        private string deviceType;

        public string DeviceType
        {
            get { return deviceType; }
            set { deviceType = value; }
        }
        private string desOrgCode;

        public string DesOrgCode
        {
            get { return desOrgCode; }
            set { desOrgCode = value; }
        }
        /// <summary>
        /// ModifyUserCode and ModifyUserName are the only modification fields here; unlike
        /// ImageInputStationDeployInfo, there is no modification time or station.
        /// </summary>
        private string modifyUserCode;

        public string ModifyUserCode
        {
            get { return modifyUserCode; }
            set { modifyUserCode = value; }
        }
        private string modifyUserName;

        public string ModifyUserName
        {
            get { return modifyUserName; }
            set { modifyUserName = value; }
        }
        private string auxOpName;

        public string AuxOpName
        {
            get { return auxOpName; }
            set { auxOpName = value; }
        }
        private string expressContentName;

        public string ExpressContentName
        {
            get { return expressContentName; }
            set { expressContentName = value; }
        }
        private string expTypeName;

        public string ExpTypeName
        {
            get { return expTypeName; }
            set { expTypeName = value; }
        }
        private string revTypeName;

        public string RevTypeName
        {
            get { return revTypeName; }
            set { revTypeName = value; }
        }
        private string desOrgName;

        public string DesOrgName
        {
            get { return desOrgName; }
            set { desOrgName = value; }
        }
        /// <summary>
        /// CarrierName and CarrierWaybillNo are a separate pair from WaybillNo; nothing checks that
        /// both are set together.
        /// </summary>
        private string carrierName;

        public string CarrierName
        {
            get { return carrierName; }
            set { carrierName = value; }
        }
        private string carrierWaybillNo;

        public string CarrierWaybillNo
        {
            get { return carrierWaybillNo; }
            set { carrierWaybillNo = value; }
        }
        /// <summary>
        /// OrderInfo and OtherInfo are opaque strings; this class neither parses nor validates
        /// their contents, whatever structure a producer puts in them.
        /// </summary>
        private string orderInfo;

        public string OrderInfo
        {
            get { return orderInfo; }
            set { orderInfo = value; }
        }
        private string otherInfo;

        public string OtherInfo
        {
            get { return otherInfo; }
            set { otherInfo = value; }
        }
    }
}
