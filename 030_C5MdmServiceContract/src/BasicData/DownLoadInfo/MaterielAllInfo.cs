/*
 * Holds one material record as plain strings and integers, passed around as a data object derived
 * from BaseInfo. Each public property reads and writes exactly one private field with no checking
 * or conversion, so whatever a caller sets is what a later reader gets. The class enforces no
 * relation between fields such as StartNo and EndNo, or Qty and SpecQty.
 */
using System;
using NORRAREL.Framework.Utility.Serialization;
using System.ServiceModel;
namespace C5.Mdm.Service.Contract.BasicData.DownLoadInfo
{
    /// <summary>
    /// 物料信息传输协议
    /// </summary> 
    public class MaterielAllInfo : BaseInfo
    {
        #region 成员变量
        /// <summary>
        /// Backing fields, one per property below. The string fields start as null and the three
        /// int fields start at 0 until a setter runs.
        /// </summary>
        private string _id;
        private string _materialcode;
        private string _startno;
        private string _orgcode;
        private string _orgname;
        private string _endno;
        /// <summary>
        /// Qty and SpecQty are plain ints with no range check, so zero or negative values are
        /// stored exactly as given.
        /// </summary>
        private int _qty;
        private int _specqty;
        private string _orgtype;
        private string _createusercode;
        private string _createusername;
        /// <summary>
        /// Times are kept as text, not DateTime. Nothing here parses them, so the format is
        /// whatever the setter received, and an invalid date is stored without error.
        /// </summary>
        private string _createtime;
        private int _steps;
        private string _parentorgcode;
        private string _expiretime;
        private string _status;
        private string _activedtype;
        private string _materialname;
        /// <summary>
        /// IsOpen is held as a string rather than a bool, so it can carry null or any text.
        /// </summary>
        private string _isopen;
        private string _invalidtype;
        private string _memo;
        private string _modifyusercode;
        private string _modifyusername;
        private string _modifytime;
        private string _usedstatus;
        #endregion
        #region 成员属性

        /// <summary>
        /// 主键
        /// </summary>
        public string Id
        {
            // Id is stored and returned as is. Nothing in this class keeps it unique or non-null.
            get { return this._id; }
            set { this._id = value; }
        }
        /// <summary>
        /// String and Int32 in the property types are the same types as the fields' string and int,
        /// so each property matches its field exactly.
        /// </summary>
        public String MaterialCode
        {
            get { return _materialcode; }
            set { _materialcode = value; }
        }
        public String StartNo
        {
            get { return _startno; }
            set { _startno = value; }
        }
        public String EndNo
        {
            get { return _endno; }
            set { _endno = value; }
        }
        public Int32 Qty
        {
            get { return _qty; }
            set { _qty = value; }
        }
        public Int32 SpecQty
        {
            get { return _specqty; }
            set { _specqty = value; }
        }
        public string OrgCode
        {
            get { return _orgcode; }
            set { _orgcode = value; }
        }
        public string OrgName
        {
            get { return _orgname; }
            set { _orgname = value; }
        }
        public string OrgType
        {
            get { return _orgtype; }
            set { _orgtype = value; }
        }
        public string CreateUserCode
        {
            get { return _createusercode; }
            set { _createusercode = value; }
        }
        public string CreateUserName
        {
            get { return _createusername; }
            set { _createusername = value; }
        }
        public string CreateTime
        {
            get { return _createtime; }
            set { _createtime = value; }
        }
        /// <summary>
        /// Steps reads 0 when never set, which cannot be told apart from an explicit 0.
        /// </summary>
        public Int32 Steps
        {
            get { return _steps; }
            set { _steps = value; }
        }
        public string ParentOrgCode
        {
            get { return _parentorgcode; }
            set { _parentorgcode = value; }
        }
        public string ExpireTime
        {
            get { return _expiretime; }
            set { _expiretime = value; }
        }
        public string Status
        {
            get { return _status; }
            set { _status = value; }
        }
        public string ActivedType
        {
            get { return _activedtype; }
            set { _activedtype = value; }
        }
        public string MaterialName
        {
            get { return _materialname; }
            set { _materialname = value; }
        }
        public string IsOpen
        {
            get { return _isopen; }
            set { _isopen = value; }
        }
        public string InvalidType
        {
            get { return _invalidtype; }
            set { _invalidtype = value; }
        }
        public string Memo
        {
            get { return _memo; }
            set { _memo = value; }
        }
        public string ModifyUserCode
        {
            get { return _modifyusercode; }
            set { _modifyusercode = value; }
        }
        public string ModifyUserName
        {
            get { return _modifyusername; }
            set { _modifyusername = value; }
        }
        public string ModifyTime
        {
            get { return _modifytime; }
            set { _modifytime = value; }
        }
        /// <summary>
        /// Like every other property here, UsedStatus simply reads and writes its field, so null or
        /// empty text round-trips unchanged.
        /// </summary>
        public string UsedStatus
        {
            get { return _usedstatus; }
            set { _usedstatus = value; }
        }
        #endregion
    }
}
