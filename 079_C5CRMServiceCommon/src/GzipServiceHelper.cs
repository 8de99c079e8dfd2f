using System;
using System.Text;
using System.IO.Compression;
using System.IO;

namespace C5.CRM.Service.Common
{
    public class GzipServiceHelper
    {
        /// <summary>
        /// 压缩字符串
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public static string CompressString(string input)
        {
            string outputStr = string.Empty;
            if (!string.IsNullOrEmpty(input))
            {
                byte[] bytes = Encoding.UTF8.GetBytes(input);
                byte[] compressBytes;

                using (MemoryStream ms = new MemoryStream())
                {
                    using (GZipStream sw = new GZipStream(ms, CompressionMode.Compress, true))
                    {
                        sw.Write(bytes, 0, bytes.Length);
                    }
                    compressBytes = ms.ToArray();
                }
                //add head flag of input data length for decompressing
                byte[] outputBytes = new byte[compressBytes.Length + 4];
                Buffer.BlockCopy(compressBytes, 0, outputBytes, 4, compressBytes.Length);
                Buffer.BlockCopy(BitConverter.GetBytes(bytes.Length), 0, outputBytes, 0, 4);
                outputStr = Convert.ToBase64String(outputBytes);
            }
            return outputStr;
        }

        /// <summary>
        /// 解压缩字符串
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public static string DecompressString(string input)
        {
            string outputStr = string.Empty;
            if (!string.IsNullOrEmpty(input))
            {
                byte[] bytes = Convert.FromBase64String(input);
                using (MemoryStream ms = new MemoryStream())
                {
                    int dataLength = BitConverter.ToInt32(bytes, 0);
                    ms.Write(bytes, 4, bytes.Length - 4);
                    ms.Position = 0;
                    var outBytes = new byte[dataLength];
                    using (GZipStream sr = new GZipStream(ms, CompressionMode.Decompress))
                    {
                        int offset = 0;
                        int read;
                        while (offset < dataLength && (read = sr.Read(outBytes, offset, dataLength - offset)) > 0)
                        {
                            offset += read;
                        }
                    }
                    outputStr = Encoding.UTF8.GetString(outBytes);
                }
            }
            return outputStr;
        }

        /// <summary>
        /// 时间戳 String 转 DateTime 格式
        /// </summary>
        /// <param name="timeStamp">：时间戳</param>
        /// <returns>yyyy-MM-dd HH:mm:ss</returns>
        public static string ConvertIntDateTimeToString(string timeStamp)
        {
            DateTime startTime = TimeZone.CurrentTimeZone.ToLocalTime(new System.DateTime(1970, 1, 1));
            return startTime.AddMilliseconds(Convert.ToDouble(timeStamp)).ToString("yyyy-MM-dd HH:mm:ss");
        }

        /// <summary>
        /// DateTime 转 时间戳 Int 
        /// </summary>
        /// <param name="time"></param>
        /// <returns></returns>
        public static long ConvertDateTimeInt(DateTime time)
        {
            DateTime startTime = TimeZone.CurrentTimeZone.ToLocalTime(new System.DateTime(1970, 1, 1, 0, 0, 0, 0));
            return (time.Ticks - startTime.Ticks) / 10000;   //除10000调整为13位
        }
    }
}
