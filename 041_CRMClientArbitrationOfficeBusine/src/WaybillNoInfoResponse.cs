/*
 * Defines two serializable data carriers with no logic of their own. VipFlagResponse holds what is
 * known about one waybill's customer: the VIP and delivery-type flags, the customer code, name and
 * star level, the seller and the qualified stations. WaybillNoInfoResponse bundles that object
 * with issue image strings, phone-call data, order goods data and a problem apply record into one
 * reply.
 */
using C5.Mdm.Service.Contract.BasicData.DownLoadInfo;
using CRM.Service.ArbitrationOffice.Contract;
using System;
using System.Collections.Generic;

namespace CRM.Client.ArbitrationOffice.Business
{
    /// <summary>
    /// 收入判责【VIP和判责类型反馈返回对象】
    /// </summary>
    [Serializable]
    public class VipFlagResponse
    {
        //详情页面使用
        /// <summary>
        /// 资质信息
        /// </summary>
        /// 
        public List<NetworkInfo> Stations
        {
            get;
            set;
        }


        /// <summary>
        /// 运单信息
        /// </summary>
        /// 
        public string WaybillNo
        {
            get;
            set;
        }


        /// <summary>
        /// VIP标志
        /// </summary>
        /// 
        public bool VipFlag
        {
            // Plain bool flags default to false when they are not set, so an unset flag reads the
            // same as a negative answer.
            get;
            set;
        }

        /// <summary>
        /// 精准到件标志
        /// </summary>
        /// 
        public bool IsAccurateArrival
        {
            get;
            set;
        }

        /// <summary>
        /// 是否同城配送运单
        /// </summary>
        /// 
        public bool isTongCheng
        {
            get;
            set;
        }

        /// <summary>
        /// 是否航空件
        /// </summary>
        /// 
        public bool isHKJ
        {
            get;
            set;
        }

        /// <summary>
        /// 客户编码
        /// </summary>
        /// 
        public string CustomerCode
        {
            get;
            set;
        }

        /// <summary>
        /// 客户名称
        /// </summary>
        /// 
        public string CustomerName
        {
            get;
            set;
        }

        /// <summary>
        /// 销售人工号
        /// </summary>
        /// 
        public string SellerId
        {
            get;
            set;
        }

        /// <summary>
        /// 销售人姓名
        /// </summary>
        /// 
        public string SellerName
        {
            get;
            set;
        }

        /// <summary>
        /// 客户星级
        /// </summary>
        /// 
        public int? customerStarLevel
        {
            // This is nullable, so an unknown star level stays null and is kept distinct from a
            // level of zero.
            get;
            set;
        }

        /// <summary>
        /// 收件人
        /// </summary>
        /// 
        public string receiverAddress
        {
            get;
            set;
        }
    }

    /// <summary>
    /// 获取运单信息时候返回对象
    ///此合同为aoPhone类型传值以及VIP判责标记【服务到物流】
    /// </summary>
    [Serializable]
    public class WaybillNoInfoResponse
    {

        /// <summary>
        /// VIP and customer details for the waybill; this is null until it is assigned.
        /// </summary>
        public VipFlagResponse aoVipResponse
        {
            get;
            set;
        }

        /// <summary>
        /// Issue image entries held as plain strings; no format is checked here.
        /// </summary>
        public List<string> issueImagList
        {
            get;
            set;
        }

        /// <summary>
        /// 官网调用时使用 话务系统的来电电话
        /// </summary>
        public AoPhoneResponseInfo aoPhoneResponse
        {
            get;
            set;
        }

        /// <summary>
        /// 订单货物其他必要信息
        /// </summary>
        public OrderGoodsInfoResponse orderGoodsInfoResponse
        {
            get;
            set;
        }

        /// <summary>
        /// 因客服系统取消规则，导致系统自动出单，复核无法获取投诉单原件，由客服接口提供原件数据赋值给投诉单
        /// </summary>
        public A_ProblemApply aoProblemApply
        {
            get;
            set;
        }

    }

}
