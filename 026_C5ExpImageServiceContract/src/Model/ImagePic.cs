/*
 * Carries one picture upload: a picture count, an upload time kept as a string, device, user and
 * station identity, one Picture object, and an optional Prescription value.
 */
using System;
using C5.ExpImage.Common;
using Newtonsoft.Json;

namespace C5.ExpImage.Service.Contract.Model
{
    /// <summary>
    /// 图片上传信息实体
    /// </summary>
    public class ImagePic
    {
        /// <summary>
        /// PicCount is stored separately from Pics, and nothing checks that they agree.
        /// </summary>
        public int PicCount { get; set; }
        public String UploadTime { get; set; }
        public String DeviceType { get; set; }
        public String DeviceNumber { get; set; }
        public String UserType { get; set; }
        public String UserCode { get; set; }
        public String UserName { get; set; }
        public String StationCode { get; set; }
        public String StationName { get; set; }
        public Picture Pics { get; set; }

        public Nullable<Int32> Prescription { get; set; }
    }
}
