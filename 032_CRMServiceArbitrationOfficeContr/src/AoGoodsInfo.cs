namespace CRM.Service.ArbitrationOffice.Contract
{
    /// <summary>
    /// 问题件 物品明细
    /// </summary>
    public class AoGoodsInfo
    {
        /// <summary>
        /// ID
        /// </summary>
        public string id { get; set; }

        /// <summary>
        /// 问题件B2B_CRM_PROBLEM_APPLY, ID
        /// </summary>
        public string applyId { get; set; }

        /// <summary>
        /// 物品ID
        /// </summary>
        public string goodsId { get; set; }

        /// <summary>
        /// 运单号
        /// </summary>
        public string waybillNo { get; set; }


        /// <summary>
        /// 物品名称
        /// </summary>
        public string goodsName { get; set; }

        /// <summary>
        /// 品牌名称
        /// </summary>
        public string brandName { get; set; }

        /// <summary>
        /// 物品大类代码 DM_GOODS_TYPE
        /// </summary>
        public string goodsBigCode { get; set; }

        /// <summary>
        /// 物品大类名称 DM_GOODS_TYPE
        /// </summary>
        public string goodsBigName { get; set; }

        /// <summary>
        /// 物品小类代码 DM_GOODS_TYPE
        /// </summary>
        public string goodsSmallCode { get; set; }

        /// <summary>
        /// 物品小类名称 DM_GOODS_TYPE
        /// </summary>
        public string goodsSmallName { get; set; }

        /// <summary>
        /// 物品所属客户代码, 客户所属员工代码 CSS_CUSTOMER,CSS_STAFF
        /// </summary>
        public string customerCode { get; set; }

        /// <summary>
        /// 物品所属客户名称, 客户所属员工姓名 CSS_CUSTOMER,CSS_STAFF
        /// </summary>
        public string customerName { get; set; }


    }
}
