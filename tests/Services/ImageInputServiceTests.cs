/*
 * Writes 5000 random bytes as the basic data file beside the program and hosts
 * CommonBasicDataService. DownloadBasicDataFile must return exactly those bytes once decompressed.
 * The finally block then deletes the file, or restores the bytes that were there before.
 */
using System;
using System.IO;
using C5.ExpImage.Common;
using C5.ExpImage.Service.Contract.IService;
using C5.ExpImage.Service.ImageInput;
using NORRAREL.Framework.Client.Net;
using Xunit;

namespace Tests.Services
{
    [Collection("Services")]
    public class ImageInputServiceTests
    {
        [Fact]
        public void DownloadBasicDataFile_SendsTheCompressedBasicDataFile()
        {
            // the file of appSettings BasicDataFileName, beside the program
            byte[] data = new byte[5000];
            // A fixed seed of 1 makes the same bytes on every run, so a failure can be repeated.
            new Random(1).NextBytes(data);
            string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, System.Configuration.ConfigurationManager.AppSettings["BasicDataFileName"]);
            // Kept before overwriting, so the finally block can put the earlier file back byte for
            // byte.
            byte[] kept = File.Exists(file) ? File.ReadAllBytes(file) : null;
            File.WriteAllBytes(file, data);
            try
            {
                using (ServicesFixture.Host(null, typeof(CommonBasicDataService)))
                {
                    // 影像录单下载基础数据（DownloadBasicTask）的调用
                    ICommonBasicDataService serviceClient = ServiceProxyFactory.Create<ICommonBasicDataService>("CRM");
                    Assert.Equal(data, CompressionHelper.DeCompress(serviceClient.DownloadBasicDataFile()));
                }
            }
            finally
            {
                // the start command's basic-data file (create-db.sh) stays as it was
                if (kept == null)
                    File.Delete(file);
                else
                    File.WriteAllBytes(file, kept);
            }
        }
    }
}
