/*
 * Serves the basic-data file as compressed bytes and reads it from disk only once per process. The
 * first successful call copies the configured file into memory, compresses it with
 * CompressionHelper and stores the result in a static field. Later calls return that field
 * directly. Failures are logged through ExceptionHelper and come back as null.
 */
using System;
using System.IO;
using System.Configuration;

using C5.ExpImage.Common;
using C5.ExpImage.Service.Contract.IService;

using NORRAREL.Framework.Core;

namespace C5.ExpImage.Service.ImageInput
{
    public class CommonBasicDataService : ICommonBasicDataService
    {
        /// <summary>
        /// 所有基础数据
        /// </summary>
        private static byte[] fileDatas;

        public byte[] DownloadBasicDataFile()
        {
            try
            {
                if (fileDatas == null)
                {
                    // If the BasicDataFileName setting is missing, null concatenates as empty and
                    // the path becomes the base directory itself. File.Exists returns false for a
                    // directory, so the method returns null. A null result leaves the cache empty,
                    // so the next call tries again.
                    string filePath = AppDomain.CurrentDomain.BaseDirectory + ConfigurationManager.AppSettings["BasicDataFileName"];
                    if (File.Exists(filePath))
                    {
                        byte[] buffer;
                        FileStream fs = null;
                        MemoryStream stream = null;
                        try
                        {

                            using (fs = new FileStream(filePath, FileMode.Open, FileAccess.Read, FileShare.Read))
                            {
                                byte[] data = new byte[1024 * 100];
                                using (stream = new MemoryStream())
                                {
                                    while (true)
                                    {
                                        // For a 256000-byte file the loop reads 102400, 102400 and
                                        // 51200 bytes, then a read of 0 ends it and ToArray joins
                                        // the chunks.
                                        int count = fs.Read(data, 0, data.Length);
                                        if (count > 0)
                                        {
                                            stream.Write(data, 0, count);
                                        }
                                        else
                                        {
                                            buffer = stream.ToArray();
                                            break;
                                        }
                                    }
                                }
                            }
                            fileDatas = CompressionHelper.Compress(buffer);
                        }
                        catch (Exception ee)
                        {
                            if (stream != null)
                            {
                                stream.Close();
                            }
                            if (fs != null)
                            {
                                fs.Close();
                            }
                            ExceptionHelper.HandleException(ee, "WCF");
                        }                       
                    }
                }
                return fileDatas;
            }
            catch (Exception ee)
            {
                ExceptionHelper.HandleException(ee, "WCF");
                return null;
            }
        }
    }
}
