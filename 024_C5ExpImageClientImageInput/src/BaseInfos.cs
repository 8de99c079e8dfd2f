using System;

namespace C5.ExpImage.Client.ImageInput
{
    /// <summary>
    /// 创建/修改信息基类
    /// </summary>
    public class BaseCreateInfo
    {
        /// <summary>
        /// 主键
        /// </summary>
        public string Id { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        public string CreateTime { get; set; }

        /// <summary>
        /// 创建网点
        /// </summary>
        public string CreateOrgCode { get; set; }

        /// <summary>
        /// 创建终端
        /// </summary>
        public string CreateTerminal { get; set; }

        /// <summary>
        /// 创建人代码
        /// </summary>
        public string CreateUserCode { get; set; }

        /// <summary>
        /// 创建人名称
        /// </summary>
        public string CreateUserName { get; set; }

        /// <summary>
        /// 修改网点
        /// </summary>
        public string ModifyOrgCode { get; set; }

        /// <summary>
        /// 修改终端
        /// </summary>
        public string ModifyTerminal { get; set; }

        /// <summary>
        /// 修改人代码
        /// </summary>
        public string ModifyUserCode { get; set; }

        /// <summary>
        /// 修改人名称
        /// </summary>
        public string ModifyUserName { get; set; }

        /// <summary>
        /// 修改时间
        /// </summary>
        public string ModifyTime { get; set; }
    }

    /// <summary>
    /// 本地录入、待上传信息基类
    /// </summary>
    public class BaseUploadInfo : BaseCreateInfo
    {
        /// <summary>
        /// 上传状态
        /// </summary>
        public string UploadStatus { get; set; }

        /// <summary>
        /// 上传失败信息
        /// </summary>
        public string UploadMsg { get; set; }

        /// <summary>
        /// 录入机器CPU
        /// </summary>
        public string CpuId { get; set; }
    }

    /// <summary>
    /// 影像单下载明细（T_IMAGE_DOWNLOAD_WAYBILL）
    /// </summary>
    public class ImageDownloadInfo
    {
        /// <summary>
        /// 主键
        /// </summary>
        public string Id { get; set; }

        /// <summary>
        /// 服务端分单明细ID
        /// </summary>
        public string DownLoadId { get; set; }

        /// <summary>
        /// 运单号
        /// </summary>
        public string WayBillNo { get; set; }

        /// <summary>
        /// 下载人
        /// </summary>
        public string DownLoadPersonId { get; set; }

        /// <summary>
        /// 下载网点
        /// </summary>
        public string DownLoadStationCode { get; set; }

        /// <summary>
        /// 下载时间
        /// </summary>
        public DateTime DownLoadTime { get; set; }

        /// <summary>
        /// 状态（DownLoadBillStatus）
        /// </summary>
        public string Status { get; set; }

        /// <summary>
        /// 运单类型
        /// </summary>
        public string WayBillType { get; set; }
    }
}
