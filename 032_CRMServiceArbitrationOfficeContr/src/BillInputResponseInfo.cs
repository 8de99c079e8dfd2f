using System;

namespace CRM.Service.ArbitrationOffice.Contract
{
    /// <summary>
    /// 返回运单录入详情信息
    /// </summary>
    public class  BillInputResponseInfo
    {

        /// <summary>
        /// 辅助操作代码
        /// </summary>
        public System.String AuxOpCode { get; set; }

        /// <summary>
        /// 运单类型
        /// </summary>
        public System.String BillType { get; set; }

        /// <summary>
        /// 业务域代码
        /// </summary>
        public System.String BusinessDomainCode { get; set; }

        /// <summary>
        /// 业务类型代码
        /// </summary>
        public System.String BusinessTypeCode { get; set; }

        /// <summary>
        /// 归属机构网点代码
        /// </summary>
        public System.String CreateOrgCode { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        public System.String CreateTime { get; set; }

        /// <summary>
        /// 创建时间开始时间
        /// </summary>
        public String CreateTimeStr { get; set; }

        /// <summary>
        /// 创建工号
        /// </summary>
        public System.String CreateUserCode { get; set; }

        /// <summary>
        /// 创建人姓名
        /// </summary>
        public System.String CreateUserName { get; set; }

        /// <summary>
        /// 数据来源
        /// </summary>
        public System.String Datasource { get; set; }

        /// <summary>
        /// 到件网点代码
        /// </summary>
        public System.String DesOrgCode { get; set; }

        /// <summary>
        /// 有效时间类型代码
        /// </summary>
        public System.String EffectiveTypeCode { get; set; }

        /// <summary>
        /// 托运内容代码
        /// </summary>
        public System.String ExpressContentCode { get; set; }

        /// <summary>
        /// gis状态
        /// </summary>
        public System.String GisStatus { get; set; }

        /// <summary>
        /// 托寄物品名称，列表合并
        /// </summary>
        public System.String Goods { get; set; }

        /// <summary>
        /// 件数
        /// </summary>
        public System.Int32? GoodsNumber { get; set; }

        /// <summary>
        /// 物品价值
        /// </summary>
        public System.Decimal? GoodsValue { get; set; }

        /// <summary>
        /// 运单记录主键
        /// </summary>
        public System.String Id { get; set; }

        /// <summary>
        /// 是否普通增量
        /// </summary>
        public System.Int32? IncrementAmt { get; set; }

        /// <summary>
        /// 计量重量
        /// </summary>
        public System.Double? InputWeight { get; set; }

        /// <summary>
        /// 是否gis成功
        /// </summary>
        public System.String IsGisSuccess { get; set; }

        /// <summary>
        /// 修改单位
        /// </summary>
        public System.String ModifyOrgCode { get; set; }

        /// <summary>
        /// 修改单位名称
        /// </summary>
        public System.String ModifyOrgName { get; set; }

        /// <summary>
        /// 修改时间
        /// </summary>
        public System.String ModifyTime { get; set; }

        /// <summary>
        /// 修改时间开始时间
        /// </summary>
        public String ModifyTimeStr { get; set; }

        /// <summary>
        /// 修改工号
        /// </summary>
        public System.String ModifyUserCode { get; set; }

        /// <summary>
        /// 修改人姓名
        /// </summary>
        public System.String ModifyUserName { get; set; }

        /// <summary>
        /// 操作代码
        /// </summary>
        public System.Int32? OpCode { get; set; }

        /// <summary>
        /// 订单号
        /// </summary>
        public System.String OrderNo { get; set; }

        /// <summary>
        /// 操作机构
        /// </summary>
        public System.String OrgName { get; set; }

        /// <summary>
        /// 付款方式
        /// </summary>
        public System.String PayType { get; set; }

        /// <summary>
        /// 包裹高（CM）
        /// </summary>
        public System.Int32? PkgHeight { get; set; }

        /// <summary>
        /// 包裹长（CM）
        /// </summary>
        public System.Int32? PkgLength { get; set; }

        /// <summary>
        /// 包裹宽（CM）
        /// </summary>
        public System.Int32? PkgWidth { get; set; }

        /// <summary>
        /// 目的地
        /// </summary>
        public System.String ReceiverApp { get; set; }

        /// <summary>
        /// 目的地市
        /// </summary>
        public System.String ReceiverCity { get; set; }

        /// <summary>
        /// 收件人单位
        /// </summary>
        public System.String ReceiverCorp { get; set; }

        /// <summary>
        /// 目的国家
        /// </summary>
        public System.String ReceiverCustomerCode { get; set; }

        /// <summary>
        /// 身份证
        /// </summary>
        public System.String ReceiverIdNo { get; set; }

        /// <summary>
        /// 收件人移动电话
        /// </summary>
        public System.String ReceiverMobilePhone { get; set; }

        /// <summary>
        /// 收件人
        /// </summary>
        public System.String ReceiverName { get; set; }

        /// <summary>
        /// 目的地省
        /// </summary>
        public System.String ReceiverProv { get; set; }

        /// <summary>
        /// 基站代码
        /// </summary>
        public System.String ReceiverSignoff { get; set; }

        /// <summary>
        /// 收件人固定电话
        /// </summary>
        public System.String ReceiverTel { get; set; }

        /// <summary>
        /// 目的地区（镇）
        /// </summary>
        public System.String ReceiverTown { get; set; }

        /// <summary>
        /// 关联表的ID
        /// </summary>
        public System.String RefId { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public System.String Remark { get; set; }

        /// <summary>
        /// 寄件日期
        /// </summary>
        public System.String SendTime { get; set; }

        /// <summary>
        /// 始发
        /// </summary>
        public System.String SenderApp { get; set; }

        /// <summary>
        /// 始发地市
        /// </summary>
        public System.String SenderCity { get; set; }

        /// <summary>
        /// 寄件人单位
        /// </summary>
        public System.String SenderCorp { get; set; }

        /// <summary>
        /// 始发国家
        /// </summary>
        public System.String SenderCustomerCode { get; set; }

        /// <summary>
        /// 寄件人移动电话
        /// </summary>
        public System.String SenderMobilePhone { get; set; }

        /// <summary>
        /// 寄件人
        /// </summary>
        public System.String SenderName { get; set; }

        /// <summary>
        /// 始发地省
        /// </summary>
        public System.String SenderProv { get; set; }

        /// <summary>
        /// 寄件人固定电话
        /// </summary>
        public System.String SenderTel { get; set; }

        /// <summary>
        /// 始发地区（镇）
        /// </summary>
        public System.String SenderTown { get; set; }

        /// <summary>
        /// 短信发送标识
        /// </summary>
        public System.String SmsFlag { get; set; }

        /// <summary>
        /// 登记来源
        /// </summary>
        public System.String SourceOrgCode { get; set; }

        /// <summary>
        /// 客户端原始运单对象状态（暂用字段）
        /// </summary>
        public System.String Status { get; set; }

        /// <summary>
        /// 操作员代码
        /// </summary>
        public System.String TakingEmpCode { get; set; }

        /// <summary>
        /// 操作员
        /// </summary>
        public System.String TakingEmpName { get; set; }

        /// <summary>
        /// 总金额
        /// </summary>
        public System.Int32? ToatalAmt { get; set; }

        /// <summary>
        /// 增量金额
        /// </summary>
        public System.Int32? TransAmt { get; set; }

        /// <summary>
        /// 传输状态
        /// </summary>
        public System.String TransferStatus { get; set; }

        /// <summary>
        /// 数据发送时间
        /// </summary>
        public System.String UploadTime { get; set; }

        /// <summary>
        /// 数据发送时间开始时间
        /// </summary>
        public System.String UploadTimeStr { get; set; }

        /// <summary>
        /// 体积
        /// </summary>
        public System.Int32? Volume { get; set; }

        /// <summary>
        /// 标识物主键（条码）
        /// </summary>
        public System.String WaybillNo { get; set; }

    }
}
