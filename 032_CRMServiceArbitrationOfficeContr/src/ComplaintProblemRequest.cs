using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace CRM.Service.ArbitrationOffice.Contract
{
    #region 下行图片附件类
    /// <summary>
    /// 下行图片附件类
    /// </summary>
    public class PictureVoucher
    {
        /// <summary>
        /// 图片url
        /// </summary>
        public string pictureUrl { get; set; }
        /// <summary>
        /// 文件大小 非必填
        /// </summary>
        public string fileSize { get; set; }
        /// <summary>
        /// 文件名称
        /// </summary>
        public string fileName { get; set; }
    }

    /// <summary>
    /// 问题件投诉
    /// </summary>
    public class ComplaintProblemResponse
    {
        /// <summary>
        /// 物品总价值
        /// </summary>
        public double goodsValue;
        /// <summary>
        /// 运单物品类型名称
        /// </summary>
        public string goodsTypeFormat;
        /// <summary>
        /// 问题件类型大
        /// </summary>
        public string productTypeName;
        /// <summary>
        /// 收件人姓名
        /// </summary>
        public string receiveUserName;
        /// <summary>
        /// 收件人姓名 查询网点客户投诉 新接口增加内容
        /// </summary>
        public string receiverName;
        /// <summary>
        /// 收件人详细地址
        /// </summary>
        public string receiveAddress;
        /// <summary>
        /// 收件人详细地址
        /// </summary>
        public string receiverAddress;
        /// <summary>
        /// 寄件人姓名
        /// </summary>
        public string sendUserName;
        /// <summary>
        /// 寄件人姓名 查询网点客户投诉 新接口增加内容
        /// </summary>
        public string senderName;
        /// <summary>
        /// 问题件索赔金额
        /// </summary>
        public double claimAmount;
        /// <summary>
        /// 问题件客户申诉投诉图片
        /// </summary>
        public List<AttachmentUrlInfo> listCustomerCca;
        /// <summary>
        /// 创建时间
        /// </summary>
        public string createTime;
        /// <summary>
        /// 投诉时间 查询网点客户投诉 新接口增加内容
        /// </summary>
        public string complaintTime;
        /// <summary>
        /// 末级责任网点信息
        /// </summary>
        public List<LiablityStationInfo> listCcs;  
        /// <summary>
        /// 末级责任网点编码直接返回，如果有次级责任网点返回次级责任网点编码
        /// </summary>
        public string dutyStationCode;
        /// <summary>
        ///末级责任网点名称直接返回，如果有次级责任网点返回次级责任网点名称查询网点客户投诉
        ///新接口不涉及多级责任网点问题，dutyStationCode和dutyStationName为末级责任网点编码和名称
        /// </summary>
        public string dutyStationName;
        /// <summary>
        /// 运单物品类型名称
        /// </summary>
        public string goodsTypeName;
    }

    /// <summary>
    /// Field names are the JSON keys. Size and format are strings, so no numeric check happens on
    /// read.
    /// </summary>
    public class AttachmentUrlInfo
    {
        /// <summary>
        /// url
        /// </summary>
        public string attachmentUrl;
        /// <summary>
        /// 附件大小
        /// </summary>       
        public string attachmentSize;
        /// <summary>
        /// 附件类型
        /// </summary>
        public string attachmentFormat;        
    }

    /// <summary>
    /// 投诉问题件图片附件类
    /// </summary>
    public class ComplaintPicInfo
   {
        /// <summary>
        /// 文件名
        /// </summary>
        public string fileUrl;      
    }    

    /// <summary>
    /// Holds both the liablity* and the duty* pairs. The same type is used for both response
    /// shapes, and only one pair may be filled.
    /// </summary>
    public class LiablityStationInfo
    {
        /// <summary>
        /// 责任网点编码
        /// </summary>
        public string liablityStationCode;
        /// <summary>
        /// 责任网点名称
        /// </summary>
        public string liablityStationName;
        /// <summary>
        /// 责任网点名称 查询网点客户投诉 新接口增加内容
        /// </summary>
        public string dutyStationName;
        /// <summary>
        /// 责任网点编码 查询网点客户投诉 新接口增加内容
        /// </summary>
        public string dutyStationCode;
    }

    #endregion

    #region  图片业务类
    /// <summary>
    /// 图片业务类
    /// </summary>
    public class Compicinfo
    {
        /// <summary>
        /// 图片信息
        /// </summary>
        public List<imageInfo> picInfo;
    }

    /// <summary>
    /// 图片
    /// </summary>
    public class imageInfo
    {
        /// <summary>
        /// 唯一标识ID
        /// </summary>
        public string id;
        /// <summary>
        /// url
        /// </summary>
        public string url;
    }


    #endregion

    #region APP系统请求无头件匹配业务类
    /// <summary>
    /// APP系统请求无头件匹配
    /// </summary>
    public class HeadlessPackageMatchInfo
    {
        /// <summary>
        /// 运单号
        /// </summary>
        public string waybillNo { get; set; }

        /// <summary>
        /// 无头件库单号
        /// </summary>
        public string headlessId { get; set; }

        /// <summary>
        /// 子单号
        /// </summary>
        public string orderNumber { get; set; }

        /// <summary>
        /// 推送网点CODE
        /// </summary>
        public string pushOrgCode { get; set; }

        /// <summary>
        /// 目的地网点
        /// </summary>
        public string matchOrgCode { get; set; }

        /// <summary>
        /// 库中是否有数据
        /// </summary>
        public bool hasMatch { get; set; }
    }
    #endregion

    #region 物资记录接口返回类
    /// <summary>
    /// No attributes, so each member name must match the JSON key character for character,
    /// including waybillno and proviceName.
    /// </summary>
    public class MaterielDetailsInfo
    {
        public string areaName { get; set; }
        public string cityId { get; set; }
        public string cityName { get; set; }
        public string countyId { get; set; }
        /// <summary>
        /// Nullable, so a missing creation time stays null rather than DateTime.MinValue.
        /// </summary>
        public DateTime? createTime { get; set; }
        public string customerCode { get; set; }
        public string customerName { get; set; }
        public string daTouBi { get; set; }
        public string descOrgCode { get; set; }
        public string empCode { get; set; }
        public string matCodeByPriority { get; set; }
        public string materialCode { get; set; }
        public string orgCode { get; set; }
        public string provId { get; set; }
        public string proviceName { get; set; }
        public string sellerId { get; set; }
        public string sellerName { get; set; }
        public string waybillno { get; set; }
    }
    #endregion

    #region 获取物资记录接口
    /// <summary>
    /// 新物资记录实体
    /// </summary>
    public class NewMaterielInfo
    {
        /// <summary>
        /// 运单号
        /// </summary>
        [JsonProperty("waybillNo")]
        public string waybillNo { get; set; }
        /// <summary>
        /// 操作网点编码
        /// </summary>
        [JsonProperty("siteCode")]
        public string siteCode { get; set; }
        /// <summary>
        /// 操作网点名称
        /// </summary>
        [JsonProperty("siteName")]
        public string siteName { get; set; }
        /// <summary>
        /// 操作网点类型
        /// </summary>
        [JsonProperty("siteType")]
        public string siteType { get; set; }
        /// <summary>
        /// 揽件时间yyyy-MM-dd HH:mm:ss
        /// </summary>
        [JsonProperty("allotTime")]
        public string allotTime { get; set; }
        /// <summary>
        /// 客户编码
        /// </summary>
        [JsonProperty("customerCode")]
        public string customerCode { get; set; }
        /// <summary>
        /// 客户名称
        /// </summary>
        [JsonProperty("customerName")]
        public string customerName { get; set; }
        /// <summary>
        /// 客户类型
        /// </summary>
        [JsonProperty("customerType")]
        public string customerType { get; set; }
        /// <summary>
        /// 销售员编码
        /// </summary>
        [JsonProperty("sellerId")]
        public string sellerId { get; set; }
        /// <summary>
        /// 销售员名称
        /// </summary>
        [JsonProperty("sellerName")]
        public string sellerName { get; set; }
        /// <summary>
        /// 揽件员编码
        /// </summary>
        [JsonProperty("empCode")]
        public string empCode { get; set; }
        /// <summary>
        /// 揽件员名称
        /// </summary>
        [JsonProperty("empName")]
        public string empName { get; set; }
        /// <summary>
        /// 包号
        /// </summary>
        [JsonProperty("bournCode")]
        public string bournCode { get; set; }
        /// <summary>
        /// 预约网点编码
        /// </summary>
        [JsonProperty("subscribeSiteCode")]
        public string subscribeSiteCode { get; set; }
        /// <summary>
        /// 预约网点名称
        /// </summary>
        [JsonProperty("subscribeSiteName")]
        public string subscribeSiteName { get; set; }
        /// <summary>
        /// 预约操作时间yyyy-MM-dd HH:mm:ss
        /// </summary>
        [JsonProperty("subscribeTime")]
        public string subscribeTime { get; set; }
        /// <summary>
        /// 物资编码
        /// </summary>
        [JsonProperty("materialCode")]
        public string materialCode { get; set; }
        /// <summary>
        /// 物资子类型编码
        /// </summary>
        [JsonProperty("materialSubTypeCode")]
        private string materialSubTypeCode { get; set; }
        /// <summary>
        /// 物资过期时间yyyy-MM-dd HH:mm:ss
        /// </summary>
        [JsonProperty("expireTime")]
        public string expireTime { get; set; }


    }

    /// <summary>
    /// Looks up material records by waybill number alone.
    /// </summary>
    public class NewMaterielInfoCriterion
    {
        /// <summary>
        /// 运单号
        /// </summary>
        [JsonProperty("waybillNo")]
        public string waybillNo { get; set; }
    }
    #endregion

    #region  集团区域经理实体

    /// <summary>
    /// Code, name and type of a regional manager. All values are strings as the service returns
    /// them.
    /// </summary>
    public class RegionManagerInfo
    {
        [JsonProperty("code")]
        public string Code { get; set; }

        [JsonProperty("name")]
        public string Name { get; set; }

        [JsonProperty("type")]
        public string Type { get; set; }
    }

    /// <summary>
    /// Requests manager data by a single id.
    /// </summary>
    public class RegionManagerCriterion
    {
        [JsonProperty("id")]
        public string Id { get; set; }
    }
    #endregion

    #region 回复内容实体

    /// <summary>
    /// Picture list, picture flag and price travel together with each reply.
    /// </summary>
    public class ReplyContentInfo
    {
        /// <summary>
        /// 表ID
        /// </summary>
        [JsonProperty("id")]
        public string ID { get; set; }

        /// <summary>
        /// 问题件ID
        /// </summary>
        [JsonProperty("applyID")]
        public string ApplyID { get; set; }

        /// <summary>
        /// 回复人员所在网点code
        /// </summary>
        [JsonProperty("replyStationCode")]
        public string ReplyStationCode { get; set; }

        /// <summary>
        /// 回复人员所在网点名称
        /// </summary>
        [JsonProperty("replyStationName")]
        public string ReplyStationName { get; set; }

        /// <summary>
        /// 回复内容
        /// </summary>
        [JsonProperty("replyContent")]
        public string ReplyContent { get; set; }

        /// <summary>
        /// 创建人工号
        /// </summary>
        [JsonProperty("replyUserCode")]
        public string ReplyUserCode { get; set; }

        /// <summary>
        /// 创建人姓名
        /// </summary>
        [JsonProperty("replyUserName")]
        public string ReplyUserName { get; set; }

        /// <summary>
        /// 创建日期
        /// </summary>
        [JsonProperty("replyTime")]
        public string ReplyTime { get; set; }

        /// <summary>
        /// Null when the JSON omits the list, so iterate only after a null check.
        /// </summary>
        [JsonProperty("consultReplyPicList")]
        public IList<PictureVoucher> ConsultReplyPicList { get; set; }

        /// <summary>
        /// A string flag rather than bool, so compare against the exact text the service sends.
        /// </summary>
        [JsonProperty("isPicture")]
        public string IsPicture { get; set; }

        /// <summary>
        /// A non-nullable double, so a missing price reads as 0 and cannot be told apart from a
        /// real zero.
        /// </summary>
        [JsonProperty("consultPrice")]
        public double ConsultPrice { get; set; }

    }
    #endregion

    #region  图片业务类实体
    /// <summary>
    /// 图片实体
    /// </summary>
    public class PictureCompensate
    {
        /// <summary>
        /// url
        /// </summary>
        [JsonProperty("pictureUrl")]
        public string pictureUrl { get; set; }
    }
    #endregion

    #region 发布回复内容实体

    /// <summary>
    /// Sends pictures two ways: as PictureVoucher objects under consultReplyPicList, and as plain
    /// strings under replyPicList.
    /// </summary>
    public class ReplyContentInsert
    {
        /// <summary>
        /// 问题件ID
        /// </summary>
        [JsonProperty("applyID")]
        public string ApplyID { get; set; }

        /// <summary>
        /// 回复内容
        /// </summary>
        [JsonProperty("replyContent")]
        public string ReplyContent { get; set; }

        /// <summary>
        /// 回复类型（复核回复、协议回复）
        /// </summary>
        [JsonProperty("replyType")]
        public string ReplyType { get; set; }

        /// <summary>
        /// 咨询价格请求报文
        /// </summary>
        [JsonProperty("consultReplyPicList")]
        public IList<PictureVoucher> ConsultReplyPicList { get; set; }

        /// <summary>
        /// 咨询价格请求报文
        /// </summary>
        [JsonProperty("replyPicList")]
        public List<string> ReplyPicList { get; set; }

        /// <summary>
        /// 咨询价格
        /// </summary>
        [JsonProperty("consultPrice")]
        public double ConsultPrice { get; set; }

        /// <summary>
        /// 状态
        /// </summary>
        [JsonProperty("state")]
        public string State { get; set; }

        /// <summary>
        /// 撤销原因
        /// </summary>
        [JsonProperty("revokeReason")]
        public string RevokeReason { get; set; }
    }

    /// <summary>
    /// Fetches replies for one problem-shipment id. Note the JSON key is applyID, with capital ID.
    /// </summary>
    public class ReplyContentCriterion
    {
        /// <summary>
        /// 问题件ID
        /// </summary>
        [JsonProperty("applyID")]
        public string ApplyID { get; set; }
    }
    #endregion

    #region 服务费实体

    /// <summary>
    /// Most member names differ from their JSON keys. For example, ApplyManagerCode maps to
    /// applyManagerStationCode, so always check the attribute, not the property name.
    /// </summary>
    public class ServiceChargeInfo
    {
        /// <summary>
        /// 主键
        /// </summary>
        [JsonProperty("id")]
        public string id { get; set; }

        /// <summary>
        /// 问题件ID
        /// </summary>
        [JsonProperty("applyId")]
        public string ApplyId { get; set; }

        /// <summary>
        /// 运单
        /// </summary>
        [JsonProperty("waybillno")]
        public string waybillno { get; set; }

        /// <summary>
        /// 申请时间
        /// </summary>
        [JsonProperty("applyDate")]
        public string ApplyerDate { get; set; }

        /// <summary>
        /// 问题件状态名称
        /// </summary>
        [JsonProperty("stateName")]
        public string StateName { get; set; }

        /// <summary>
        /// 问题件状态
        /// </summary>
        [JsonProperty("state")]
        public string State { get; set; }

        /// <summary>
        /// 申请网点
        /// </summary>
        [JsonProperty("applyStationCode")]
        public string ApplyStationCode { get; set; }

        /// <summary>
        /// 申请网点名称
        /// </summary>
        [JsonProperty("applyStationName")]
        public string ApplyStationName { get; set; }

        /// <summary>
        /// 重货区域经理工号
        /// </summary>
        [JsonProperty("applyManagerStationCode")]
        public string ApplyManagerCode { get; set; }

        /// <summary>
        /// 重货区域经理名称
        /// </summary>
        [JsonProperty("applyManagerStationName")]
        public string ApplyManagerName { get; set; }

        /// <summary>
        /// 责任网点CODE
        /// </summary>
        [JsonProperty("irregularitiesStationCode")]
        public string irregularitiesStationCode { get; set; }

        /// <summary>
        /// 责任网点名称
        /// </summary>
        [JsonProperty("irregularitiesStationName")]
        public string irregularitiesStationName { get; set; }

        /// <summary>
        /// 集团区域经理工号
        /// </summary>
        [JsonProperty("irregularitiesManagerCode")]
        public string irregularitiesManagerCode { get; set; }

        /// <summary>
        /// 集团区域经理名称
        /// </summary>
        [JsonProperty("irregularitiesManagerName")]
        public string irregularitiesManagerName { get; set; }

        /// <summary>
        /// 问题件类型
        /// </summary>
        [JsonProperty("applyType")]
        public string ApplyType { get; set; }


        /// <summary>
        /// 问题件类型名称
        /// </summary>
        [JsonProperty("applyTypeName")]
        public string ApplyTypeName { get; set; }

        /// <summary>
        /// 服务费收款方式
        /// </summary>
        [JsonProperty("collectionMethod")]
        public string CollectionMethod { get; set; }

        /// <summary>
        /// 金额
        /// </summary>
        [JsonProperty("price")]
        public string price { get; set; }

        /// <summary>
        /// 收款类型
        /// </summary>
        [JsonProperty("priceType")]
        public string priceType { get; set; }


        /// <summary>
        /// 操作日期
        /// </summary>
        [JsonProperty("createDate")]
        public string createDate { get; set; }

        /// <summary>
        /// 仲裁工号CODE
        /// </summary>
        [JsonProperty("createStationCode")]
        public string createStationCode { get; set; }

        /// <summary>
        /// 仲裁工号名称
        /// </summary>
        [JsonProperty("createStationName")]
        public string createStationName { get; set; }

        /// <summary>
        /// 创建人code
        /// </summary>
        [JsonProperty("createUserCode")]
        public string createUserCode { get; set; }

        /// <summary>
        /// 创建人姓名
        /// </summary>
        [JsonProperty("createUserName")]
        public string createUserName { get; set; }

        /// <summary>
        /// 操作网点编码
        /// </summary>
        [JsonProperty("extend1")]
        public string extend1 { get; set; }

        /// <summary>
        /// 操作网点名称
        /// </summary>
        [JsonProperty("extend2")]
        public string extend2 { get; set; }

        /// <summary>
        /// Passed through as is. This class gives it no meaning.
        /// </summary>
        [JsonProperty("extend3")]
        public string extend3 { get; set; }

        /// <summary>
        /// 是否删除 0未删除 1已删除
        /// </summary>
        [JsonProperty("isDelete")]
        public string isDelete { get; set; }

        /// <summary>
        /// 部门ID
        /// </summary>
        [JsonProperty("departmentId")]
        public string DepartmentId { get; set; }

        /// <summary>
        /// 完成日期
        /// </summary>
        [JsonProperty("completeDate")]
        public string CompleteDate { get; set; }

        /// <summary>
        /// 进件来源类型名称
        /// </summary>
        [JsonProperty("applySourceName")]
        public string ApplySourceName { get; set; }

        /// <summary>
        /// 进件来源类型 1平台进件 2上级进件
        /// </summary>
        [JsonProperty("applySource")]
        public string ApplySource { get; set; }

        /// <summary>
        /// 仲裁复核人工号
        /// </summary>
        [JsonProperty("arbitrageUserCode")]
        public string ArbitrageUserCode { get; set; }

        /// <summary>
        /// 仲裁复核人姓名
        /// </summary>
        [JsonProperty("arbitrageUserName")]
        public string ArbitrageUserName { get; set; }

        /// <summary>
        /// 账单状态
        /// </summary>
        [JsonProperty("chargeBillStatus")]
        public string ChargeBillStatus { get; set; }

        /// <summary>
        /// 奖罚标识 0：否，1：是
        /// </summary>
        [JsonProperty("isReward")]
        public string IsReward { get; set; }
    }

    /// <summary>
    /// Selects service charges by problem-shipment id.
    /// </summary>
    public class ServiceChargeInfoCriterion
    {
        /// <summary>
        /// 问题件ID
        /// </summary>
        [JsonProperty("applyId")]
        public string ApplyId { get; set; }
    }
    #endregion

    #region 服务费实体

    /// <summary>
    /// Carries both the row id and the problem-shipment id. Which one the service uses to match
    /// rows is not set by this type.
    /// </summary>
    public class ServiceChargeInfoCriterionDelete
    {
        /// <summary>
        /// 主键
        /// </summary>
        [JsonProperty("id")]
        public string id { get; set; }

        /// <summary>
        /// 问题件ID
        /// </summary>
        [JsonProperty("applyId")]
        public string ApplyId { get; set; }
    }

    #endregion

}
