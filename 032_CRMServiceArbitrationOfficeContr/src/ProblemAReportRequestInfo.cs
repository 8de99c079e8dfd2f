/*
 * Collects everything one problem item submission may carry into one request object: the problem
 * application, several related entry objects, picture and recording lists, a force flag, a Mac
 * string, a claim object, reply content and an image list. All members are plain auto-properties.
 * Nothing is created up front, so every reference and list is null until the caller assigns it.
 */
using System.Collections.Generic;
using System.ServiceModel;

namespace CRM.Service.ArbitrationOffice.Contract
{
    /// <summary>
    /// 问题件保存仲裁实体类
    /// </summary>
    public class ProblemAReportRequestInfo
    {
        /// <summary>
        /// 问题件
        /// </summary>
        public ProblemApplyInfo ProblemApplyInfo
        {
            get;
            set;
        }

        /// <summary>
        /// 异常件录入对象
        /// </summary>
        public InsuredApplyInfo InsuredApplyInfo
        {
            get;
            set;
        }

        /// <summary>
        /// 保价件录入
        /// </summary>
        public InsuredPictureInfo InsuredPictureInfo
        {
            get;
            set;
        }

        /// <summary>
        /// 图片对象
        /// </summary>
        public ProblemApplyPicInfo ProblemApplyPicInfo
        {
            get;
            set;
        }

        /// <summary>
        /// 处理历史告知单录入
        /// </summary>
        public HistoryReportInfo HistoryReportInfo
        {
            get;
            set;
        }

        /// <summary>
        /// 跳转
        /// </summary>
        public AutomaticTempInfo AutomaticTempInfo
        {
            get;
            set;
        }

        /// <summary>
        /// 图片数组型
        /// </summary>
        public List<PictureInfo> PictureDataInfos
        {
            // Lists start as null, not empty, so consumers must check for null before counting or
            // iterating.
            get;set;
        }

        /// <summary>
        /// 上传录音文件
        /// </summary>
        public IList<RecordingsUploadInfo> RecordingsUploadInfo
        {
            // Typed as IList, so an array can be assigned. Calling Add on a fixed-size array then
            // throws NotSupportedException, so only a resizable list is safe to append to.
            set; get;
        }

        /// <summary>
        /// 图片对象数组型
        /// </summary>
        public List<ProblemApplyPicInfo> PictureListInfos
        {
            get; set;
        }

        /// <summary>
        /// 是否强制提交 0不强制、1强制提交
        /// </summary>
        public int Force
        {
            // An int that defaults to 0, which the documentation gives as not forced. A request
            // that never sets Force is therefore treated as a normal submission.
            get; set;
        }

        public string Mac
        {
            // Stored exactly as supplied; this class checks neither its format nor its length.
            get; set;
        }
        /// <summary>
        /// 理赔对象
        /// </summary>
        public AoClaimInfo AoClaimInfo
        {
            set; get;
        }

        /// <summary>
        /// 回复信息保存
        /// </summary>
        public ReplyContentInsert replyContentInsert
        {
            get; set;
        }

         /// <summary>
        /// 图片对象数组型
        /// </summary>
        public List<imageInfo> comImageInfo
        {
            // This list and PictureListInfos are separate properties, so filling one leaves the
            // other null.
            set; get;
        }
    }
}
