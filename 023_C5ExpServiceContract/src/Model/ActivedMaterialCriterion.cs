/*
 * Holds one record of material values as a WCF data contract. Each public property wraps a private
 * field and does no checking. DataContractSerializer writes only the properties marked DataMember,
 * under the name given in the attribute. The fields have no link to one another, so any mix of
 * null and set values is accepted, and callers fill the properties they need and leave the rest at
 * the default null.
 */
using System;
using System.Runtime.Serialization;

namespace C5.Exp.Service.Contract.Model
{
    /// <summary>
    /// DataContract makes serialization opt-in, so a property added later without DataMember is
    /// left out of the message with no error. Each Name here equals its property name, which keeps
    /// the wire name fixed even if the C# property is renamed.
    /// </summary>
    [DataContract]
    public class ActivedMaterialCriterion
    {
        [DataMember(Name = "ActivedMaterialId")]
        public string ActivedMaterialId
        {
            get { return m_ACTIVED_MATERIAL_ID; }
            set { m_ACTIVED_MATERIAL_ID = value; }
        }
        private string m_ACTIVED_MATERIAL_ID;
        [DataMember(Name = "MaterialCode")]
        public string MaterialCode
        {
            get { return m_MATERIAL_CODE; }
            set { m_MATERIAL_CODE = value; }
        }
        private string m_MATERIAL_CODE;
        [DataMember(Name = "MaterialName")]
        public string MaterialName
        {
            get { return m_MATERIAL_NAME; }
            set { m_MATERIAL_NAME = value; }
        }
        private string m_MATERIAL_NAME;
        /// <summary>
        /// StartNo and EndNo are plain strings, so nothing here checks numeric order or range
        /// between them. Compared as strings, "10" sorts before "9", so any range check has to
        /// parse them first.
        /// </summary>
        [DataMember(Name = "StartNo")]
        public string StartNo
        {
            get { return m_START_NO; }
            set { m_START_NO = value; }
        }
        private string m_START_NO;
        [DataMember(Name = "EndNo")]
        public string EndNo
        {
            get { return m_END_NO; }
            set { m_END_NO = value; }
        }
        private string m_END_NO;
        /// <summary>
        /// Qty, SpecQty, IsOpen and Steps are nullable Int32, so null means not supplied and stays
        /// distinct from 0. IsOpen holds an integer rather than a bool, so any Int32 value such as
        /// 2 or -1 is stored as given.
        /// </summary>
        [DataMember(Name = "Qty")]
        public Nullable<Int32> Qty
        {
            get { return m_QTY; }
            set { m_QTY = value; }
        }
        private Nullable<Int32> m_QTY;
        [DataMember(Name = "SpecQty")]
        public Nullable<Int32> SpecQty
        {
            get { return m_SPEC_QTY; }
            set { m_SPEC_QTY = value; }
        }
        private Nullable<Int32> m_SPEC_QTY;
        [DataMember(Name = "IsOpen")]
        public Nullable<Int32> IsOpen
        {
            get { return m_IS_OPEN; }
            set { m_IS_OPEN = value; }
        }
        private Nullable<Int32> m_IS_OPEN;
        /// <summary>
        /// ExpireTime is nullable and is stored exactly as the caller set it; no time zone
        /// conversion or range check happens in this class.
        /// </summary>
        [DataMember(Name = "ExpireTime")]
        public Nullable<DateTime> ExpireTime
        {
            get { return m_EXPIRE_TIME; }
            set { m_EXPIRE_TIME = value; }
        }
        private Nullable<DateTime> m_EXPIRE_TIME;
        [DataMember(Name = "OrgCode")]
        public string OrgCode
        {
            get { return m_ORG_CODE; }
            set { m_ORG_CODE = value; }
        }
        private string m_ORG_CODE;
        [DataMember(Name = "OrgName")]
        public string OrgName
        {
            get { return m_ORG_NAME; }
            set { m_ORG_NAME = value; }
        }
        private string m_ORG_NAME;
        [DataMember(Name = "OrgType")]
        public string OrgType
        {
            get { return m_ORG_TYPE; }
            set { m_ORG_TYPE = value; }
        }
        private string m_ORG_TYPE;
        [DataMember(Name = "ParentOrgCode")]
        public string ParentOrgCode
        {
            get { return m_PARENT_ORG_CODE; }
            set { m_PARENT_ORG_CODE = value; }
        }
        private string m_PARENT_ORG_CODE;
        [DataMember(Name = "ActivedType")]
        public string ActivedType
        {
            get { return m_ACTIVED_TYPE; }
            set { m_ACTIVED_TYPE = value; }
        }
        private string m_ACTIVED_TYPE;
        [DataMember(Name = "Steps")]
        public Nullable<Int32> Steps
        {
            get { return m_STEPS; }
            set { m_STEPS = value; }
        }
        private Nullable<Int32> m_STEPS;
        [DataMember(Name = "InvalidType")]
        public string InvalidType
        {
            get { return m_INVALID_TYPE; }
            set { m_INVALID_TYPE = value; }
        }
        private string m_INVALID_TYPE;
        [DataMember(Name = "Memo")]
        public string Memo
        {
            get { return m_MEMO; }
            set { m_MEMO = value; }
        }
        private string m_MEMO;
        [DataMember(Name = "UsedStatus")]
        public string UsedStatus
        {
            get { return m_USED_STATUS; }
            set { m_USED_STATUS = value; }
        }
        private string m_USED_STATUS;
        [DataMember(Name = "Status")]
        public string Status
        {
            get { return m_STATUS; }
            set { m_STATUS = value; }
        }
        private string m_STATUS;
        /// <summary>
        /// VersionNo is a nullable Decimal, the only non-integer number in this contract, so a
        /// fractional value such as 1.5 passes through unchanged.
        /// </summary>
        [DataMember(Name = "VersionNo")]
        public Nullable<Decimal> VersionNo
        {
            get { return m_VERSION_NO; }
            set { m_VERSION_NO = value; }
        }
        private Nullable<Decimal> m_VERSION_NO;
        [DataMember(Name = "TransferStatus")]
        public string TransferStatus
        {
            get { return m_TRANSFER_STATUS; }
            set { m_TRANSFER_STATUS = value; }
        }
        private string m_TRANSFER_STATUS;
    }

}
