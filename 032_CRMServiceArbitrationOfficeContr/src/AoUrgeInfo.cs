using System.Collections.Generic;

namespace CRM.Service.ArbitrationOffice.Contract
{
    /// <summary>
    /// 催单 请求对象信息
    /// </summary>
    public class AoUrgeInfo
    {
        #region  Model
        /// <summary>
        /// ID
        /// </summary>
        public string Id { get; set; }

        /// <summary>
        /// 责任方ID
        /// </summary>
        public string LiabilityId { get; set; }

        /// <summary>
        /// 申请ID
        /// </summary>
        public string ApplyId { get; set; }

        /// <summary>
        /// 责任网点代码
        /// </summary>
        public string LiabilityStationCode { get; set; }

        /// <summary>
        /// 责任网点名称
        /// </summary>
        public string LiabilityStationName { get; set; }

        /// <summary>
        /// 申诉内容
        /// </summary>
        public string Content { get; set; }

        /// <summary>
        /// 申诉网点代码
        /// </summary>
        public string ArbitrageStationCode { get; set; }

        /// <summary>
        /// 申诉网点名称
        /// </summary>
        public string ArbitrageStationName { get; set; }

        /// <summary>
        /// 申诉人ID
        /// </summary>
        public string ArbitrageUserCode { get; set; }

        /// <summary>
        /// 申诉人姓名
        /// </summary>
        public string ArbitrageUserName { get; set; }

        /// <summary>
        /// 申诉时间
        /// </summary>
        public string ArbitrageDate { get; set; }

        /// <summary>
        /// 回复网点代码
        /// </summary>
        public string ReplyStationCode { get; set; }

        /// <summary>
        /// 回复网点名称
        /// </summary>
        public string ReplyStationName { get; set; }

        /// <summary>
        /// 回复人ID
        /// </summary>
        public string ReplyUserCode { get; set; }

        /// <summary>
        /// 回复人姓名
        /// </summary>
        public string ReplyUserName { get; set; }

        /// <summary>
        /// 回复时间
        /// </summary>
        public string ReplyDate { get; set; }

        /// <summary>
        /// 回复内容
        /// </summary>
        public string ReplyContent { get; set; }

        /// <summary>
        /// 回复图片
        /// </summary>
        public string ReplyPics { get; set; }

        /// <summary>
        /// 回复录音
        /// </summary>
        public string ReplyAudios { get; set; }

        /// <summary>
        /// The List members carry the same media as the joined string fields in list form; each
        /// pair must be kept in step when either side changes.
        /// </summary>
        public List<string> ReplyPicList { get; set; }

        /// <summary>
        /// 催单次数
        /// </summary>
        public int UrgeTimes { get; set; }

        /// <summary>
        /// 催单状态
        /// </summary>
        public int? UrgeState { get; set; }

        /// <summary>
        /// 催单图片
        /// </summary>
        public string UrgePics { get; set; }

        /// <summary>
        /// 催单录音
        /// </summary>
        public string UrgeAudios { get; set; }
        /// <summary>
        /// 催单图片
        /// </summary>
        public List<string> UrgePicList { get; set; }

        /// <summary>
        /// 催单录音
        /// </summary>
        public List<string> UrgeAudioList { get; set; }

       

        /// <summary>
        /// 是否必填-图片
        /// </summary>
        public string NeedPic { get; set; }

        /// <summary>
        /// 是否必填-录音
        /// </summary>
        public string NeedAudio { get; set; }

        /// <summary>
        /// 申请来源
        /// </summary>
        public string ApplySource { get; set; }
        
        #endregion Model
    }
}
