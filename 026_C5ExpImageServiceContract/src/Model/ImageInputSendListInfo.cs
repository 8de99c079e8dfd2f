using System;
using System.Collections.Generic;

namespace C5.ExpImage.Service.Contract.Model
{
    /// <summary>
    /// 运单号实体
    /// </summary>
    [Serializable]
    public class ImageInputSendListInfo : ImageInfo
    {
        /// <summary>
        /// 运单号
        /// </summary>
        public string WaybillNo { get; set; }
        /// <summary>
        /// 表示是否为S卡('S',null)
        /// </summary> 
        public string Isrs { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime? CreateTime { get; set; }
        /// <summary>
        /// 状态
        /// </summary>
        public int? Status { get; set; }
        /// <summary>
        /// 考核状态
        /// </summary>
        public int? JobStatus { get; set; }
        /// <summary>
        /// 删除标识
        /// </summary>
        public int? DeleteTag { get; set; }
        /// <summary>
        /// 发送列表的Id
        /// </summary>
        public IList<string> ListId { get; set; }
        /// <summary>
        /// Byte数组图片
        /// </summary>
        public byte[] ImageByte { get; set; }
        /// <summary>
        /// 始发站编码
        /// </summary>
        public string SendStationCode { get; set; }
        /// <summary>
        /// 始发站的省份编码
        /// </summary>
        public string SourceProCode { get; set; }

        /// <summary>
        /// 发送数
        /// </summary>
        public int? SendCount { get; set; }

        /// <summary>
        /// 短信发送时间
        /// </summary>
        public DateTime? SendTime { get; set; }
        /// <summary>
        /// 短信收取时间
        /// </summary>
        public DateTime? ReceiveTime { get; set; }
    }

    /// <summary>
    /// 输入的已经存在的包含多个图片的运单实体对象
    /// </summary>
    [Serializable]
    public class SendEntityInfo
    {
        //运单号
        public string WayBillNo { get; set; }
        //运单号的图片信息列表
        public IList<ImageInfo> ImageInfos { get; set; }
    }

    /// <summary>
    /// 图片信息实体
    /// </summary>
    [Serializable]
    public class ImageInfo
    {
        /// <summary>
        /// 图片表Id
        /// </summary>
        public string Id { get; set; }

        /// <summary>
        /// 图片路径
        /// </summary>
        public string ImagePath { get; set; }
        /// <summary>
        /// 图片类型
        /// </summary>
        public int ImageType { get; set; }
        /// <summary>
        /// 代收人单位
        /// </summary>
        public string RecipientComplany { get; set; }
        /// <summary>
        /// 代收人
        /// </summary>
        public string RecipientName { get; set; }
        /// <summary>
        /// 手机号
        /// </summary>
        public string RecipientMobile { get; set; }
        /// <summary>
        /// 电话号
        /// </summary>
        public string RecipientPhone { get; set; }
        /// <summary>
        /// 地址
        /// </summary>
        public string RecipientAddress { get; set; }
        /// <summary>
        /// 表示调单状态
        /// </summary>
        public int? Prescription { get; set; }


    }
}
