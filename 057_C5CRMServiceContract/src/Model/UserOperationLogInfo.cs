/*
 * Records one user operation: an id, a related record id, the logged-in organisation and user as
 * code/name pairs, a creation time, a remark and three spare strings. Each property wraps a
 * private field with no logic. Unlike several sibling models, this class has no base type.
 */
using C5.CRM.Common;
using System;

namespace C5.CRM.Service.Contract.Model
{
    public class UserOperationLogInfo
    {
        private string id;
        public string Id
        {
            get { return id; }
            set { id = value; }
        }
        /// <summary>
        /// A plain string. This class does not check that the related record exists.
        /// </summary>
        private string relationId;
        public string RelationId
        {
            get { return relationId; }
            set { relationId = value; }
        }
        private string loginOrgCode;
        public string LoginOrgCode
        {
            get { return loginOrgCode; }
            set { loginOrgCode = value; }
        }
        private string loginOrgName;
        public string LoginOrgName
        {
            get { return loginOrgName; }
            set { loginOrgName = value; }
        }
        private string loginUserCode;
        public string LoginUserCode
        {
            get { return loginUserCode; }
            set { loginUserCode = value; }
        }
        private string loginUserName;
        public string LoginUserName
        {
            get { return loginUserName; }
            set { loginUserName = value; }
        }
        /// <summary>
        /// Nullable, so a missing time stays null instead of becoming DateTime.MinValue.
        /// </summary>
        private DateTime? createTime;
        public DateTime? CreateTime
        {
            get { return createTime; }
            set { createTime = value; }
        }
        private string remark;
        public string Remark
        {
            get { return remark; }
            set { remark = value; }
        }
        /// <summary>
        /// Three spare string slots whose meaning is set by the code that fills them.
        /// </summary>
        private string extend1;
        public string Extend1
        {
            get { return extend1; }
            set { extend1 = value; }
        }
        private string extend2;
        public string Extend2
        {
            get { return extend2; }
            set { extend2 = value; }
        }
        private string extend3;
        public string Extend3
        {
            get { return extend3; }
            set { extend3 = value; }
        }
    }
}
