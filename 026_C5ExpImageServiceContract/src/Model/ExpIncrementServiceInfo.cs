/*
 * Holds one added-service entry as a flat property bag: its own id, the id of the waybill input it
 * belongs to, a service code, five generic attribute strings, an optional amount, a status, and
 * create and modify audit stamps. Each property is a plain get/set pair with no validation, so
 * callers must keep the entry and its parent consistent. The ids here are strings, unlike the int
 * Id on DistributeSingleDetailInfo and ImageInputInfo.
 */
using System;

namespace C5.ExpImage.Service.Contract.Model
{
    public class ExpIncrementServiceInfo
    {
        private String m_id;
        public String Id
        {
            get { return m_id; }
            set { m_id = value; }
        }
        
        /// <summary>
        /// WaybillInputId refers to a parent record only by its string value. Nothing checks that
        /// such a record exists.
        /// </summary>
        private String m_waybillInputId;
        public String WaybillInputId
        {
            get { return m_waybillInputId; }
            set { m_waybillInputId = value; }
        }
        
        private String m_incrementCode;
        public String IncrementCode
        {
            get { return m_incrementCode; }
            set { m_incrementCode = value; }
        }
       
        /// <summary>
        /// Attribute1 to Attribute5 are untyped string slots whose meaning this class does not fix.
        /// Any of them may be null.
        /// </summary>
        private String m_attribute1;
        public String Attribute1
        {
            get { return m_attribute1; }
            set { m_attribute1 = value; }
        }
        
        private String m_attribute2;
        public String Attribute2
        {
            get { return m_attribute2; }
            set { m_attribute2 = value; }
        }
        
        private String m_attribute3;
        public String Attribute3
        {
            get { return m_attribute3; }
            set { m_attribute3 = value; }
        }
        
        private String m_attribute4;
        public String Attribute4
        {
            get { return m_attribute4; }
            set { m_attribute4 = value; }
        }
        
        private String m_attribute5;
        public String Attribute5
        {
            get { return m_attribute5; }
            set { m_attribute5 = value; }
        }
        
        /// <summary>
        /// IncrementAmt is a nullable double, so null can mean "no amount" while 0.0 is an explicit
        /// zero. As binary floating point, a value such as 0.1 is not stored exactly.
        /// </summary>
        private Nullable<double> m_incrementAmt;
        public Nullable<double> IncrementAmt
        {
            get { return m_incrementAmt; }
            set { m_incrementAmt = value; }
        }



        /// <summary>
        /// Status is a string here, not an int as on DistributeSingleDetailInfo, so compare its
        /// values as text.
        /// </summary>
        private String m_status;
        public String Status
        {
            get { return m_status; }
            set { m_status = value; }
        }

        /// <summary>
        /// The create fields and the modify fields are set independently. Nothing here updates
        /// ModifyTime or the modify user when another property changes.
        /// </summary>
        private Nullable<DateTime> m_createTime;
        public Nullable<DateTime> CreateTime
        {
            get { return m_createTime; }
            set { m_createTime = value; }
        }
        
        private String m_createUserCode;
        public String CreateUserCode
        {
            get { return m_createUserCode; }
            set { m_createUserCode = value; }
        }
        
        private String m_createUserName;
        public String CreateUserName
        {
            get { return m_createUserName; }
            set { m_createUserName = value; }
        }
        
        private String m_createOrgCode;
        public String CreateOrgCode
        {
            get { return m_createOrgCode; }
            set { m_createOrgCode = value; }
        }
        
        private Nullable<DateTime> m_modifyTime;
        public Nullable<DateTime> ModifyTime
        {
            get { return m_modifyTime; }
            set { m_modifyTime = value; }
        }
        
        private String m_modifyUserCode;
        public String ModifyUserCode
        {
            get { return m_modifyUserCode; }
            set { m_modifyUserCode = value; }
        }
        
        private String m_modifyUserName;
        public String ModifyUserName
        {
            get { return m_modifyUserName; }
            set { m_modifyUserName = value; }
        }
        
        private String m_modifyOrgCode;
        public String ModifyOrgCode
        {
            get { return m_modifyOrgCode; }
            set { m_modifyOrgCode = value; }
        }

    }
}
