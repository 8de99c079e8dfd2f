using System;
using System.Runtime.Serialization;

namespace C5.Mdm.Service.Contract
{
    /// <summary>
    /// 机构银行信息
    /// </summary>
    public class OrgBankInfo
    {
        /// <summary>
        /// Id (系统使用)
        /// </summary>
        public string Id { get; set; }
        /// <summary>
        /// 版本号
        /// </summary>
        public long VersionNo { get; set; }
        /// <summary>
        /// 状态
        /// </summary>
        public string Status { get; set; }
        /// <summary>
        /// 机构Id
        /// </summary>
        public string OrgId { get; set; }
        /// <summary>
        /// 银行
        /// </summary>
        public string Bank { get; set; }
        /// <summary>
        /// 账户
        /// </summary>
        public string Account { get; set; }
        /// <summary>
        /// 账户户名
        /// </summary>
        public string AccountName { get; set; }
        /// <summary>
        /// 备用信息
        /// </summary>
        public string Memo { get; set; }

        /// <summary>
        /// 费用类型  :cashPool=资金池  electronWaybillFee=电子面单费 rejectTransferFee=获取滞留驳回手续费 collectionFee=代收货款管理费 collectionFinanceFee=代收款认领处理成功后转入财务账户  默认为:electronWaybillFee=电子面单费  可自行添加
        /// </summary>
        [DataMember]
        public string Type { get; set; }
        /// <summary>
        /// 费用类型名称 :cashPool=资金池  electronWaybillFee=电子面单费 rejectTransferFee=获取滞留驳回手续费 collectionFee=代收货款管理费 collectionFinanceFee=代收款认领处理成功后转入财务账户  默认为:electronWaybillFee=电子面单费  可自行添加
        /// </summary>
        [DataMember]
        public string TypeName { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        [DataMember]
        public string Remark { get; set; }

    }
}
