/*
 * Defines serializable response types for the order goods of a waybill. OrderGoodsInfoResponse
 * holds the receiver, the totals and three lists. The first list holds item entries, the second
 * holds orders that each carry their own detail lines, and the third is a flat list of detail
 * lines. All amounts are strings, so callers must parse them before doing arithmetic.
 */
using System;
using System.Collections.Generic;

namespace CRM.Service.ArbitrationOffice.Contract
{
    /// <summary>
    /// Every type in this object graph is marked serializable, because binary serialization fails
    /// if any nested type lacks the attribute.
    /// </summary>
    [SerializableAttribute]
    public class OrderGoodsInfoResponse
    {
        //收件人姓名
        public string ReceiverName { get; set; }
        //收件人手机
        public string ReceiverMobilePhone { get; set; }
        /// <summary>
        /// 商品实际价值总和
        /// </summary>
        public string GoodsValue { get; set; }
        /// <summary>
        /// 物品价值总和
        /// </summary>
        public string ItemsValue { get; set; }
        public IList<MianxinOrderItemResponse> Items { get; set; }
        /// <summary>
        /// 订单总价
        /// </summary>
        public string OrderTotalValue { get; set; }
        /// <summary>
        /// 订单实际支付总价
        /// </summary>
        public string OrderActuallyValue { get; set; }
        /// <summary>
        /// 商城订单实际支付总价
        /// </summary>
        public string mallActuallyAmount { get; set; }

        public string SourceType { get; set; }

        /// <summary>
        /// Each order in this list carries its own orderGoodInfos details, kept apart from the flat
        /// OrderGoodsDetailList below.
        /// </summary>
        public List<OrderGoodsResponse> OrderGoodInfoList { get; set; }

        public List<OrderGoodsDetailResponse> OrderGoodsDetailList { get; set; }

        public string WaybillNo { get; set; }
    }

    /// <summary>
    /// All three members are strings, itemNumber included, so counts and values need parsing.
    /// </summary>
    [SerializableAttribute]
    public class MianxinOrderItemResponse
    {
        // 明细名称
        public string itemName{
            get;set;
        }

        //单个明细价值
        public string itemValue {
            get;set;
        }

        // 单个明细数量
        public string itemNumber {
            get;set;
        }
    }

    [SerializableAttribute]
    public class OrderGoodsDetailResponse
    {
        public string goodsName { get; set; }

        public string goodsPrice { get; set; }

        /// <summary>
        /// goodsNum is an int, whereas itemNumber in the item type is a string.
        /// </summary>
        public int goodsNum { get; set; }

        public string goodsImg { get; set; }
    }

    [SerializableAttribute]
    public class OrderGoodsResponse
    {
        /// <summary>
        /// OrderTotalAmount starts with a capital letter, unlike the lower-case names beside it,
        /// and serializers that match names by case use each name as written.
        /// </summary>
        public string OrderTotalAmount { get; set; }

        public string orderActuallyAmount { get; set; }

        public string mallActuallyAmount { get; set; }

        public string orderChannelCode { get; set; }

        public string orderChannelName { get; set; }

        //商品明细
        public List<OrderGoodsDetailResponse> orderGoodInfos { get; set; }
    }
}
