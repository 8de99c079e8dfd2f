/*
 * WCF message contract for a download reply: name and size travel as message headers and the file
 * bytes as the stream body; UpdateService builds it with the three-argument constructor.
 */
using System.ServiceModel;
using System;
using System.IO;

namespace C5.Framework.Client.Updater.Service
{
    /// <summary>
    /// 下载文件结果参数
    /// </summary>
    [MessageContractAttribute]
    public class UpdateFileInfo
    {
        [MessageHeader]
        public String FileName;
        [MessageHeader]
        public long FileSize;
        [MessageBodyMember]
        public Stream Stream;
        public UpdateFileInfo() { }
        public UpdateFileInfo(Stream stream, String fileName, long fileSize)
        {
            Stream = stream;
            FileSize = fileSize;
            FileName = fileName;
        }
    }
}
