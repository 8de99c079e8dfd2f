/*
 * Defines two serializable classes for notice files, a criterion and an info type, with the same
 * seven fields and properties. Each property only reads or writes its private field, so nulls and
 * empty strings pass through unchanged and no value is checked.
 */
using System;

namespace CRM.Service.ArbitrationOffice.Contract
{
        /// <summary>
        /// Marked Serializable, so runtime and WCF serialization read the private fields by name.
        /// Renaming an m_ field changes the serialized form.
        /// </summary>
        [Serializable]
    public class NoticeFileCriterion
    {
        private string m_id;
        private string m_filename;
        private DateTime? m_createtime;
        private string m_createusercode;
        private string m_createusername;
        /// <summary>
        /// Backs the Adress property, spelled as it stands, and the serialized name follows this
        /// field.
        /// </summary>
        private string m_adress;
        /// <summary>
        /// Held as a string rather than a bool, so any text, null included, is accepted.
        /// </summary>
        private string m_deletetag;

        public string Id
        {
            get { return m_id; }
            set { m_id = value; }
        }

        public string FileName
        {
            get { return m_filename; }
            set { m_filename = value; }
        }

        public DateTime? CreateTime
        {
            get { return m_createtime; }
            set { m_createtime = value; }
        }

        public string CreateUserCode
        {
            get { return m_createusercode; }
            set { m_createusercode = value; }
        }
        public string CreateUserName
        {
            get { return m_createusername; }
            set { m_createusername = value; }
        }

        public string Adress
        {
            get { return m_adress; }
            set { m_adress = value; }
        }

        public string DeleteTag
        {
            get { return m_deletetag; }
            set { m_deletetag = value; }
        }

    }

        /// <summary>
        /// Matches NoticeFileCriterion field for field but is a separate type with no inheritance
        /// link, so neither can be passed where the other is expected.
        /// </summary>
        [Serializable]
    public class NoticeFileInfo
    {
        private string m_id;
        private string m_filename;
        private DateTime? m_createtime;
        private string m_createusercode;
        private string m_createusername;
        private string m_adress;
        private string m_deletetag;

        public string Id
        {
            get { return m_id; }
            set { m_id = value; }
        }

        public string FileName
        {
            get { return m_filename; }
            set { m_filename = value; }
        }

        public DateTime? CreateTime
        {
            get { return m_createtime; }
            set { m_createtime = value; }
        }

        public string CreateUserCode
        {
            get { return m_createusercode; }
            set { m_createusercode = value; }
        }
        public string CreateUserName
        {
            get { return m_createusername; }
            set { m_createusername = value; }
        }

        public string Adress
        {
            get { return m_adress; }
            set { m_adress = value; }
        }

        public string DeleteTag
        {
            get { return m_deletetag; }
            set { m_deletetag = value; }
        }

    }

   
}
