/*
 * One complaint attachment, holding raw bytes or a stored address and URL, together with its owner
 * station, user and file details.
 */
using System;
using System.Collections.Generic;

namespace C5.CRM.Service.Contract.Model
{
    /// <summary>
    /// 投诉附件
    /// </summary>
    public class ComplaintApplyFileInfo
    {
        public string ComplaintId { get; set; }
        public int? ComplaintType { get; set; }
        public string CreateStationCode { get; set; }
        public string CreateUserCode { get; set; }
        /// <summary>
        /// DeleteTag is text here, while other models hold it as an int.
        /// </summary>
        public string DeleteTag { get; set; }
        public string FileAddress { get; set; }
        public byte[] FileData { get; set; }
        public string FileExtension { get; set; }
        public string FileName { get; set; }
        /// <summary>
        /// The size is a long and is stored separately; nothing here ties it to the length of
        /// FileData.
        /// </summary>
        public long FileSize { get; set; }
        public int FileType { get; set; }
        public string FileUrl { get; set; }
        public string StationReplyId { get; set; }
    }
}
