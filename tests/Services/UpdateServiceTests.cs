/*
 * Points the updater's two static download addresses at a local net.tcp update service. It
 * downloads update.xml and compares it with the program folder's copy. Asking GetFile with an MD5
 * of another key must then fault. Both addresses are saved first and put back in finally, even
 * when a check fails.
 */
using System;
using System.IO;
using System.ServiceModel;
using C5.Framework.Client.Updater;
using C5.Framework.Client.Updater.Service;
using Xunit;
using UpdaterInvoker = C5.Framework.Client.Updater.ServiceInvoker;

namespace Tests.Services
{
    [Collection("Services")]
    public class UpdateServiceTests
    {
        private const string UpdateAddress = "net.tcp://127.0.0.1:8743/UpdateService";

        [Fact]
        public void GetFile_SendsAFileForTheUpdatersKey_AndRefusesAnotherKey()
        {
            string downloadUrl = Config.DownloadUrl, unicomUrl = Config.UnicomDownloadUrl;
            string folder = Path.Combine(ServicesFixture.Folder, "update");
            Config.DownloadUrl = Config.UnicomDownloadUrl = UpdateAddress;
            using (ServicesFixture.Host(UpdateAddress))
            {
                try
                {
                    DownloadHelper.DownloadFile("update.xml", Config.DownloadUrl, folder, Config.DownloadTimout);
                    Assert.Equal(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "update.xml")), File.ReadAllText(Path.Combine(folder, "update.xml")));

                    VersionRequestInfo request = new VersionRequestInfo { Path = "update.xml", AuthKey = SecurityHelper.EncryptMd5Utf8("another key") };
                    // Goes through the updater's own ServiceInvoker, aliased as UpdaterInvoker, to
                    // GlobalConfig.Updaterurl.
                    Assert.ThrowsAny<FaultException>(() => UpdaterInvoker.Invoke<IUpdateService, UpdateFileInfo>(service => service.GetFile(request), GlobalConfig.Updaterurl));
                }
                finally
                {
                    Config.DownloadUrl = downloadUrl;
                    Config.UnicomDownloadUrl = unicomUrl;
                }
            }
        }
    }
}
