using System;

namespace C5.CRM.Service.Contract.Model
{
    /// <summary>
    /// Input for a standard rate query by origin, destination, product type and weight, plus the
    /// price parts it returns.
    /// </summary>
    public class StandardRateQueryInfo : CrmExtendInfo
    {
        /// <summary>
        /// 始发省市区id
        /// </summary>
        private string beginCity;

        /// <summary>
        /// 始发省市区id
        /// </summary>
        public string BeginCity
        {
            get { return beginCity; }
            set { beginCity = value; }
        }

        /// <summary>
        /// 始发省市区编码
        /// </summary>
        private string beginCityCode;
        /// <summary>
        /// 终到省市区id
        /// </summary>
        private string endCity;

        /// <summary>
        /// 终到省市区id
        /// </summary>
        public string EndCity
        {
            get { return endCity; }
            set { endCity = value; }
        }

        /// <summary>
        /// 终到省市区编码
        /// </summary>
        private string endCityCode;
        /// <summary>
        /// 产品类型（如K,E）
        /// </summary>
        private string proType;

        /// <summary>
        /// 产品类型（如K,E）
        /// </summary>
        public string ProType
        {
            get { return proType; }
            set { proType = value; }
        }
        /// <summary>
        /// 产品时效
        /// </summary>
        private double proTypeTime;

        /// <summary>
        /// 产品时效
        /// </summary>
        public double ProTypeTime
        {
            get { return proTypeTime; }
            set { proTypeTime = value; }
        }
        /// <summary>
        /// 首重价格(元)
        /// </summary>
        private double standPrice;

        /// <summary>
        /// 首重价格(元)
        /// </summary>
        public double StandPrice
        {
            get { return standPrice; }
            set { standPrice = value; }
        }

        /// <summary>
        /// 首重重量(KG)
        /// </summary>
        private double standWeight;

        /// <summary>
        /// 首重重量(KG)
        /// </summary>
        public double StandWheight
        {
            get { return standWeight; }
            set { standWeight = value; }
        }

        /// <summary>
        /// 续重价格(元/KG)
        /// </summary>
        private double overWeightPrice;

        /// <summary>
        /// 续重价格(元/KG)
        /// </summary>
        public double OverWeightPrice
        {
            get { return overWeightPrice; }
            set { overWeightPrice = value; }
        }
        /// <summary>
        /// 始发省编码
        /// </summary>
        private string beginProvinceCode;
        /// <summary>
        /// 始发地省名称
        /// </summary>
        private string beginProvinceName;

        /// <summary>
        /// 始发地省名称
        /// </summary>
        public string BeginProviceName
        {
            get { return beginProvinceName; }
            set { beginProvinceName = value; }
        }
        /// <summary>
        /// 终到省编码
        /// </summary>
        private string endProvinceCode;
        /// <summary>
        /// 终到省名称
        /// </summary>
        private string endProviceName;

        /// <summary>
        /// 终到省名称
        /// </summary>
        public string EndProviceName
        {
            get { return endProviceName; }
            set { endProviceName = value; }
        }
        /// <summary>
        /// 创建人
        /// </summary>
        private string createUserId;
        /// <summary>
        /// 创建时间
        /// </summary>
        private DateTime createUserTime;
        /// <summary>
        /// 修改时间
        /// </summary>
        private DateTime lastUpdateTime;
        /// <summary>
        /// 修改人
        /// </summary>
        private string lastUpdateId;
        /// <summary>
        /// 是否删除：Y是 N否
        /// </summary>
        private string isDeleted;
        /// <summary>
        /// 乐观锁
        /// </summary>
        private long synchronizedVersionNo;

        private string remark;
        /// <summary>
        /// 运单时间
        /// </summary>
        private DateTime serviceTime;

        /// <summary>
        /// 运单时间
        /// </summary>
        public DateTime SerivceTime
        {
            get { return serviceTime; }
            set { serviceTime = value; }
        }
        /// <summary>
        /// 发件人区县名称
        /// </summary>
        private string beginCountyName;

        /// <summary>
        /// 发件人区县名称
        /// </summary>
        public string BeginCountyName
        {
            get { return beginCountyName; }
            set { beginCountyName = value; }
        }
        /// <summary>
        /// 发件人区县编码
        /// </summary>
        private string beginCountyCode;

        /// <summary>
        /// 发件人区县编码
        /// </summary>
        public string BeginCountyCode
        {
            get { return beginCountyCode; }
            set { beginCountyCode = value; }
        }
        /// <summary>
        /// 收件人区县名称
        /// </summary>
        private string endCountyName;

        /// <summary>
        /// 收件人区县名称
        /// </summary>
        public string EndCountyName
        {
            get { return endCountyName; }
            set { endCountyName = value; }
        }
        /// <summary>
        /// 收件人区县编码
        /// </summary>
        private string endCountyCode;

        /// <summary>
        /// 收件人区县编码
        /// </summary>
        public string EndCountyCode
        {
            get { return endCountyCode; }
            set { endCountyCode = value; }
        }

        private double realityPrice;

        /// <summary>
        /// Actual price, kept apart from the computed standard price. It reads as 0 when not set.
        /// </summary>
        public double RealityPrice
        {
            get { return realityPrice; }
            set { realityPrice = value; }
        }
    }
}
