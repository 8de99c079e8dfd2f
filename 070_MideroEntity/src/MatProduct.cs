/*
 * Holds one material-product record as flat get/set properties that join the material's own
 * columns with its price, supplier, stock movement, audit and create/modify details. Every
 * property except three just reads or writes its private field, so values pass through unchanged
 * and nothing checks them. The three computed members derive from other properties: stockQtytotal
 * repeats stockQty, and DeleteFlagName and AuditFlagName turn the integer flags into display text
 * through EnumDescription.GetFieldText. The computed members are worked out on each read and
 * nothing is cached, so set deleteFlag or auditFlag before reading their names.
 */
using NORRAREL.Framework.Utility;
using System;

namespace Midero.Entity
{
    /// <summary>
    /// Serializers that honour this attribute write the private fields below rather than the
    /// properties, so renaming a field changes that stored form even when the public property keeps
    /// its name.
    /// </summary>
    [Serializable]
    public class MatProduct : BaseRequestModel
    {
        private string _id;
        private string _materialCode;
        private string _materialName;
        /// <summary>
        /// This integer sits beside the string _materialSpec, but nothing here links the two, so
        /// the code that fills them must keep them consistent.
        /// </summary>
        private int _specInt;
        private string _materialSpec;
        private string _materialType;
        private string _controlStatus;
        private string _supplyId;
        private string _supplyName;
        private int _materialSpecQty;
        private decimal _materialPrice;
        private string _materialUnit;
        /// <summary>
        /// This field is separate from _stockQty, and the class never copies one into the other.
        /// </summary>
        private int _materialStock;
        /// <summary>
        /// Value-type fields such as this DateTime start at their defaults (DateTime.MinValue, or 0
        /// for numbers), so the type alone cannot tell an unset time or count from a real minimum
        /// or zero.
        /// </summary>
        private DateTime _createTime;
        private string _createOrgCode;
        private string _createUser;
        private DateTime _modifyTime;
        private string _modifyOrg;
        private string _modifyUser;
        private string _remark;
        /// <summary>
        /// The version number is held as decimal rather than int, so any fractional part it is
        /// given is kept.
        /// </summary>
        private decimal _versionNo;
        private int _deleteFlag;
        private string _priceId;
        private string _groupCode;
        private string _groupName;
        /// <summary>
        /// This is the only price held as double, while materialPrice, AdditionFeePrice and
        /// stockAmount are decimal, so moving a value between them needs an explicit cast and may
        /// lose exactness.
        /// </summary>
        private double _stockOutPrice;
        private string _materialUnitName;
        private DateTime _priceCreateTime;
        private string _priceCreateUser;
        private int _memberCount;
        private int _createType;
        private string _priceCreateUserName;
        private string _materialTypeName;
        private string _controlStatusName;
        private decimal _additionFeePrice;
        /// <summary>
        /// This field backs Price_Create_user_name and is separate from _priceCreateUserName. The
        /// two properties never share a value, so setting one leaves the other as it was.
        /// </summary>
        private string _priceCreateUserNameAlt;
        private string _priceCreateOrg;
        private string _priceCreateOrgName;
        private string _stockType;
        private string _stockNo;
        private string _stockName;
        private int _stockQty;
        private decimal _stockAmount;
        private string _purchaseOrgCode;
        private string _purchaseOrgName;
        private DateTime _inOutCreateTime;
        private string _createUserName;
        private int _auditFlag;

        public string id
        {
            get => _id;
            set => _id = value;
        }

        public string materialCode
        {
            get => _materialCode;
            set => _materialCode = value;
        }

        public string materialName
        {
            get => _materialName;
            set => _materialName = value;
        }

        public int specInt
        {
            get => _specInt;
            set => _specInt = value;
        }

        public string materialSpec
        {
            get => _materialSpec;
            set => _materialSpec = value;
        }

        public string materialType
        {
            get => _materialType;
            set => _materialType = value;
        }

        public string controlStatus
        {
            get => _controlStatus;
            set => _controlStatus = value;
        }

        public string supplyId
        {
            get => _supplyId;
            set => _supplyId = value;
        }

        public string supplyName
        {
            get => _supplyName;
            set => _supplyName = value;
        }

        public int materialSpecQty
        {
            get => _materialSpecQty;
            set => _materialSpecQty = value;
        }

        public decimal materialPrice
        {
            get => _materialPrice;
            set => _materialPrice = value;
        }

        public string materialUnit
        {
            get => _materialUnit;
            set => _materialUnit = value;
        }

        public int materialStock
        {
            get => _materialStock;
            set => _materialStock = value;
        }

        public DateTime createTime
        {
            get => _createTime;
            set => _createTime = value;
        }

        public string createOrgCode
        {
            get => _createOrgCode;
            set => _createOrgCode = value;
        }

        public string createUser
        {
            get => _createUser;
            set => _createUser = value;
        }

        public DateTime modifyTime
        {
            get => _modifyTime;
            set => _modifyTime = value;
        }

        public string modifyOrg
        {
            get => _modifyOrg;
            set => _modifyOrg = value;
        }

        public string modifyUser
        {
            get => _modifyUser;
            set => _modifyUser = value;
        }

        public string remark
        {
            get => _remark;
            set => _remark = value;
        }

        public decimal versionNo
        {
            get => _versionNo;
            set => _versionNo = value;
        }

        public int deleteFlag
        {
            get => _deleteFlag;
            set => _deleteFlag = value;
        }

        public string priceId
        {
            get => _priceId;
            set => _priceId = value;
        }

        public string groupCode
        {
            get => _groupCode;
            set => _groupCode = value;
        }

        public string groupName
        {
            get => _groupName;
            set => _groupName = value;
        }

        public double stockOutPrice
        {
            get => _stockOutPrice;
            set => _stockOutPrice = value;
        }

        public string materialUnitName
        {
            get => _materialUnitName;
            set => _materialUnitName = value;
        }

        public DateTime priceCreateTime
        {
            get => _priceCreateTime;
            set => _priceCreateTime = value;
        }

        public string priceCreateUser
        {
            get => _priceCreateUser;
            set => _priceCreateUser = value;
        }

        public int memberCount
        {
            get => _memberCount;
            set => _memberCount = value;
        }

        public int createType
        {
            get => _createType;
            set => _createType = value;
        }

        public string priceCreateUserName
        {
            get => _priceCreateUserName;
            set => _priceCreateUserName = value;
        }

        public string materialTypeName
        {
            get => _materialTypeName;
            set => _materialTypeName = value;
        }

        public string controlStatusName
        {
            get => _controlStatusName;
            set => _controlStatusName = value;
        }

        public decimal AdditionFeePrice
        {
            get => _additionFeePrice;
            set => _additionFeePrice = value;
        }

        public string Price_Create_user_name
        {
            get => _priceCreateUserNameAlt;
            set => _priceCreateUserNameAlt = value;
        }

        public string priceCreateOrg
        {
            get => _priceCreateOrg;
            set => _priceCreateOrg = value;
        }

        public string PriceCreateOrgName
        {
            get => _priceCreateOrgName;
            set => _priceCreateOrgName = value;
        }

        public string stockType
        {
            get => _stockType;
            set => _stockType = value;
        }

        public string stockNo
        {
            get => _stockNo;
            set => _stockNo = value;
        }

        public string stockName
        {
            get => _stockName;
            set => _stockName = value;
        }

        public int stockQty
        {
            get => _stockQty;
            set => _stockQty = value;
        }

        /// <summary>
        /// The value is worked out from stockQty on each read, with no field of its own and no
        /// setter, so it always equals stockQty. For example, after stockQty = 12 it returns 12.
        /// </summary>
        public int stockQtytotal => stockQty;

        public decimal stockAmount
        {
            get => _stockAmount;
            set => _stockAmount = value;
        }

        public string purchaseOrgCode
        {
            get => _purchaseOrgCode;
            set => _purchaseOrgCode = value;
        }

        public string PurchaseOrgName
        {
            get => _purchaseOrgName;
            set => _purchaseOrgName = value;
        }

        public DateTime inOutCreateTime
        {
            get => _inOutCreateTime;
            set => _inOutCreateTime = value;
        }

        public string createUserName
        {
            get => _createUserName;
            set => _createUserName = value;
        }

        /// <summary>
        /// On each read, deleteFlag is mapped to display text: 0 gives the text for
        /// StatusType.Enabled and 1 the text for StatusType.Disabled.
        /// </summary>
        public string DeleteFlagName
        {
            get
            {
                // deleteFlag starts at 0, so a newly created object reports the Enabled text until
                // the flag is set.
                switch (deleteFlag)
                {
                    case 0:
                        return EnumDescription.GetFieldText(StatusType.Enabled);
                    case 1:
                        return EnumDescription.GetFieldText(StatusType.Disabled);
                    default:
                        // Any other value, such as 2 or -1, falls through to the text this lookup
                        // returns for the key 1870. AuditFlagName uses the same call for its
                        // unmatched values.
                        return btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(1870);
                }
            }
        }

        public int auditFlag
        {
            get => _auditFlag;
            set => _auditFlag = value;
        }

        /// <summary>
        /// On each read, auditFlag is mapped to text: 0 to MatAuditState.InAudit, 1 to Via and 2 to
        /// Reject, each through EnumDescription.GetFieldText.
        /// </summary>
        public string AuditFlagName
        {
            get
            {
                // auditFlag also starts at 0, so a fresh object gives the InAudit text before any
                // audit value is assigned.
                switch (auditFlag)
                {
                    case 0:
                        return EnumDescription.GetFieldText(MatAuditState.InAudit);
                    case 1:
                        return EnumDescription.GetFieldText(MatAuditState.Via);
                    case 2:
                        return EnumDescription.GetFieldText(MatAuditState.Reject);
                    default:
                        // Values outside 0 to 2, such as 3 or -1, return the same fallback text as
                        // the default branch of DeleteFlagName.
                        return btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(1870);
                }
            }
        }
    }
}
