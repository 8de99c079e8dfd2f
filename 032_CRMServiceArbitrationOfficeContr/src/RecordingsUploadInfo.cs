/*
 * Describes one audio recording attached to a problem record: its type, storage address, size,
 * file name, creator, creation time and delete tag. It can also carry the raw bytes, a FileInfo
 * and an old file path. The IsNew code marks the record as new, overwrite or delete according to
 * its comment. Nothing here checks that these fields agree with each other, so whoever fills the
 * record must keep them consistent.
 */
using System;
using System.IO;

namespace CRM.Service.ArbitrationOffice.Contract
{
    /// <summary>
    /// Runtime formatters copy every private field of this type, including the hidden backing field
    /// that holds Data.
    /// </summary>
    [Serializable()]
    public class RecordingsUploadInfo
    {
        #region 变量定义
        //Id
        private string m_id;
        //外键
        private string m_applyid;
        //录音类型
        private string m_recordingstype;
        //地址
        private string m_recordingsaddress;
        //文件大小
        private int m_recordingssize;
        //录音文件名称
        private string m_recordingsfilename;
        //创建时间
        private DateTime _createdate;
        //是否删除 1-删除 0-未删除
        private string m_deletetag;
        private string m_createstationcode;
        //录音人账号
        private string m_createusercode;
        //是否现场上传
        private int isnew;
        #endregion



        #region 字段属性
        /// <summary>
        /// Gets and sets the Id.
        /// </summary>
        public string Id
        {
            get { return m_id; }
            set
            {
                m_id = value;
            }
        }
        /// <summary>
        /// 外键
        /// </summary>
        public string ApplyId
        {
            get { return m_applyid; }
            set
            {
                m_applyid = value;
            }
        }
        /// <summary>
        /// 录音类型 1-发件人
        /// </summary>
        public string RecordingsType
        {
            get { return m_recordingstype; }
            set
            {
                m_recordingstype = value;
            }
        }
        /// <summary>
        /// 地址
        /// </summary>
        public string RecordingsAddress
        {
            get { return m_recordingsaddress; }
            set
            {
                m_recordingsaddress = value;
            }
        }
        /// <summary>
        /// 文件大小   
        /// </summary>
        public int RecordingsSize
        {
            // An int, so sizes above int.MaxValue cannot be held, and this type does not fix the
            // unit.
            get { return m_recordingssize; }
            set
            {
                m_recordingssize = value;
            }
        }
        /// <summary>
        /// 录音文件名称
        /// </summary>
        public string RecordingsFileName
        {
            get { return m_recordingsfilename; }
            set
            {
                m_recordingsfilename = value;
            }
        }

        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreateDate
        {
            // A non-nullable DateTime, so an unset value reads as DateTime.MinValue rather than
            // null.
            get { return _createdate; }
            set { _createdate = value; }
        }

        /// <summary>
        /// 是否删除 1-删除 0-未删除
        /// </summary>
        public string DeleteTag
        {
            // A string flag holding "1" or "0" per its comment, not a bool, so any other text is
            // accepted unchecked.
            get { return m_deletetag; }
            set
            {
                m_deletetag = value;
            }
        }

        /// <summary>
        /// 接收员工所在网点
        /// </summary>
        public string CreateStationCode
        {
            get { return m_createstationcode; }
            set
            {
                m_createstationcode = value;
            }
        }
        /// <summary>
        /// 录音人账号
        /// </summary>
        public string CreateUserCode
        {
            get { return m_createusercode; }
            set
            {
                m_createusercode = value;
            }
        }
        /// <summary>
        /// 是否删除 0-新录音  1-覆盖  2-删除
        /// </summary>
        public int IsNew
        {
            // Defaults to 0 when not set, which per its comment means a new recording.
            get { return isnew; }
            set
            {
                isnew = value;
            }
        }
        /// <summary>
        /// OldeFilePath, Data and file are auto-properties with no link to RecordingsAddress or
        /// RecordingsSize, so setting Data does not update the size.
        /// </summary>
        public string OldeFilePath { get; set; }
        /// <summary>
        /// Holds the whole recording in memory, so each instance costs the file's full size; the
        /// value is null when no bytes are attached.
        /// </summary>
        public byte[] Data { get; set; }
        public FileInfo file { get; set; }
        #endregion
    }
}
