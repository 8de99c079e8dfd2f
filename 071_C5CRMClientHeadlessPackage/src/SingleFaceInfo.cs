using System;
using System.Collections.Generic;

namespace C5.CRM.Client.HeadlessPackage
{
    /// <summary>
    /// 单票录单对象类
    /// </summary>
    public class SingleFaceInfo
    {
        /// <summary>
        /// 主键ID
        /// </summary>
        public string id { get; set; }

        /// <summary>
        /// 无头件对象编号
        /// </summary>
        public string headlessPackageId { get; set; }

        /// <summary>
        /// 残单面单编号
        /// </summary>
        public string residualWaybillNo { get; set; }

        /// <summary>
        /// 内件性质
        /// </summary>
        public string sortRule { get; set; }

        /// <summary>
        /// 寄件人省
        /// </summary>
        public string senderProvince { get; set; }

        /// <summary>
        /// 寄件人市
        /// </summary>
        public string senderCity { get; set; }

        /// <summary>
        /// 寄件人区
        /// </summary>
        public string senderArea { get; set; }

        /// <summary>
        /// 寄方地址
        /// </summary>
        public string senderAddress { get; set; }

        /// <summary>
        /// 寄方姓名
        /// </summary>
        public string senderName { get; set; }

        /// <summary>
        /// 寄方电话
        /// </summary>
        public string senderPhone { get; set; }

        /// <summary>
        /// 收件人省
        /// </summary>
        public string receiverProvince { get; set; }

        /// <summary>
        /// 收件人市
        /// </summary>
        public string receiverCity { get; set; }

        /// <summary>
        /// 收件人区
        /// </summary>
        public string receiverArea { get; set; }

        /// <summary>
        /// 收件方地址
        /// </summary>
        public string receiverAddress { get; set; }

        /// <summary>
        /// 收件人姓名
        /// </summary>
        public string receiverName { get; set; }

        /// <summary>
        /// 收件方电话
        /// </summary>
        public string receiverPhone { get; set; }

        /// <summary>
        /// 三段码
        /// </summary>
        public string threeCode { get; set; }

        /// <summary>
        /// 录单时间
        /// </summary>
        public DateTime? createTime { get; set; }

        /// <summary>
        /// 录单人编号
        /// </summary>
        public string createUserCode { get; set; }

        /// <summary>
        /// 录单人姓名
        /// </summary>
        public string createUserName { get; set; }

        /// <summary>
        /// 录单网点编号
        /// </summary>
        public string createStationCode { get; set; }

        /// <summary>
        /// 录单网点名称
        /// </summary>
        public string createStationName { get; set; }

        /// <summary>
        /// 集包地(下道编码)
        /// </summary>
        public string pushStationCode;

        /// <summary>
        /// 二维码编号
        /// </summary>
        public string tagNumber { get; set; }

        /// <summary>
        /// 运单号集合
        /// </summary>
        public List<string> waybillNos;

        /// <summary>
        /// 订单号
        /// </summary>
        public string orderNumber;
    }
}
