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
            new Random(1).NextBytes(data);
            File.WriteAllBytes(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, System.Configuration.ConfigurationManager.AppSettings["BasicDataFileName"]), data);
            using (ServicesFixture.Host(null, typeof(CommonBasicDataService)))
            {
                // 影像录单下载基础数据（DownloadBasicTask）的调用
                ICommonBasicDataService serviceClient = ServiceProxyFactory.Create<ICommonBasicDataService>("CRM");
                Assert.Equal(data, CompressionHelper.DeCompress(serviceClient.DownloadBasicDataFile()));
            }
        }
    }
}
