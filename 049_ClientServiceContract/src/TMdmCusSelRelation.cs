/*
 * Serializable record that links a customer to a seller, along with the customer's branch code, an
 * active flag and a version number. Each property simply reads or writes its private backing
 * field, with no checks.
 */
using System;

namespace Client.Service.Contract
{
    [Serializable]
    public   class TMdmCusSelRelation
    {
        /// <summary>
        /// The class is marked [Serializable], so field-based serializers store these private
        /// backing fields by name. Renaming a field changes the serialized form.
        /// </summary>
        string _Id;
        /// ID
        public string Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        string _Customer_code;
        /// 客户编号
        public string Customer_code
        {
            get { return _Customer_code; }
            set { _Customer_code = value; }
        }

        string _Customer_name;
        /// 客户名称
        public string Customer_name
        {
            get { return _Customer_name; }
            set { _Customer_name = value; }
        }

        string _Seller_code;
        /// 大客户编号
        public string Seller_code
        {
            get { return _Seller_code; }
            set { _Seller_code = value; }
        }

        string _Seller_name;
        /// 大客户中文名称
        public string Seller_name
        {
            get { return _Seller_name; }
            set { _Seller_name = value; }
        }

        string _Create_org_code;
        /// 客户归属分部编码
        public string Create_org_code
        {
            get { return _Create_org_code; }
            set { _Create_org_code = value; }
        }

        string _Status;
        /// 状态 1是生效 0是失效
        public string Status
        {
            get { return _Status; }
            set { _Status = value; }
        }

        /// <summary>
        /// The version number is a decimal that stays 0 until set, unlike the long version number
        /// used by MaterielInfo.
        /// </summary>
        decimal _Version_no;
        /// 版本编号
        public decimal Version_no
        {
            get { return _Version_no; }
            set { _Version_no = value; }
        }

    }
}
