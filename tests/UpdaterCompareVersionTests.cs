/*
 * Runs the updater presenter's private CompareVersion, Copy and GetLocalVersion through reflection
 * against throwaway directories. The static path settings FileHelper.ApplicationRootPath,
 * Config.AppPath and Config.TempPath are pointed at those directories and put back in finally
 * blocks, and the directories are then deleted. The first test checks the file and description
 * lists built from a local and an online UpdateInfo. The second test chains Copy, GetLocalVersion
 * and CompareVersion, so the configuration written after a partial download is what the next
 * comparison reads.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using C5.Framework.Client.Updater;
using Xunit;

namespace Tests
{
    // The updater's rule for what to download: a file listed online is fetched when it is missing
    // locally or its MD5 differs; an equal one is kept; only descriptions newer than the local ones show.
    public class UpdaterCompareVersionTests
    {
        /// <summary>
        /// Three cases in one run: same.dll matches its online hash, changed.dll does not, and
        /// added.dll does not exist locally.
        /// </summary>
        [Fact]
        public void CompareVersion_FetchesMissingAndChangedFiles_KeepsEqualOnes()
        {
            string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(dir);
            // Local contents are "same" and "old", while the online hashes are of "same" and
            // "new", so only the first file matches.
            File.WriteAllText(Path.Combine(dir, "same.dll"), "same");
            File.WriteAllText(Path.Combine(dir, "changed.dll"), "old");
            // Both statics are saved before they are replaced, so the finally block can restore
            // them for other tests.
            string oldRoot = FileHelper.ApplicationRootPath, oldAppPath = Config.AppPath;
            FileHelper.ApplicationRootPath = dir;
            Config.AppPath = dir;
            try
            {
                // Local descriptions hold key 1 and online ones hold keys 1 and 2, so only key 2
                // should count as new.
                var scope = new AppUpdateScope
                {
                    LocalVersion = new UpdateInfo { Files = new List<DownloadFileInfo>(), Descriptions = new List<VersionDescriptionInfo> { new VersionDescriptionInfo { Key = 1 } } },
                    OnlineVersion = new UpdateInfo
                    {
                        Files = new List<DownloadFileInfo>
                        {
                            new DownloadFileInfo { Path = "same.dll", Hashcode = Md5("same") },
                            new DownloadFileInfo { Path = "changed.dll", Hashcode = Md5("new") },
                            new DownloadFileInfo { Path = "added.dll", Hashcode = Md5("added") },
                        },
                        Descriptions = new List<VersionDescriptionInfo> { new VersionDescriptionInfo { Key = 1 }, new VersionDescriptionInfo { Key = 2 } },
                    },
                };

                // CompareVersion is private, so it is looked up as a non-public instance method
                // and run on a fresh presenter.
                typeof(AppUpdatePresenter).GetMethod("CompareVersion", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(new AppUpdatePresenter(), new object[] { scope });

                // ErrorMessage is the failure text, so any error the comparison reports is shown
                // in the test output.
                Assert.False(scope.Error, scope.ErrorMessage);
                // The expected list follows the order of the online file list, with same.dll left
                // out.
                Assert.Equal(new[] { "changed.dll", "added.dll" }, scope.ExcuteVersion.Files.Select(f => f.Path));
                // Files whose local MD5 equals the online hash go into NoNeedUpdateFile instead.
                Assert.Equal(new[] { "same.dll" }, scope.NoNeedUpdateFile.Select(f => f.Path));
                Assert.Equal(new[] { 2 }, scope.ExcuteVersion.Descriptions.Select(d => d.Key));
            }
            finally
            {
                FileHelper.ApplicationRootPath = oldRoot;
                Config.AppPath = oldAppPath;
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void PartialDownloadDeclined_WrittenConfig_KeepsTheInstalledVersionNotes()
        {
            // dir stands in for the application folder and temp for the updater's temp folder.
            // Both are created empty.
            string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            string temp = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(dir);
            Directory.CreateDirectory(temp);
            string oldAppPath = Config.AppPath, oldTempPath = Config.TempPath;
            Config.AppPath = dir;
            Config.TempPath = temp;
            try
            {
                // The online version lists a.dll and b.dll and descriptions 1 and 2. The local
                // version only has description 1.
                var online = new UpdateInfo
                {
                    Files = new List<DownloadFileInfo> { new DownloadFileInfo { Path = "a.dll", Hashcode = Md5("a") }, new DownloadFileInfo { Path = "b.dll", Hashcode = Md5("b") } },
                    Descriptions = new List<VersionDescriptionInfo> { new VersionDescriptionInfo { Key = 1 }, new VersionDescriptionInfo { Key = 2 } },
                };
                // DownlaodSuccess is false and NoNeedUpdateFile is empty, which matches a run
                // where the download did not finish.
                var scope = new AppUpdateScope
                {
                    LocalVersion = new UpdateInfo { Files = new List<DownloadFileInfo>(), Descriptions = new List<VersionDescriptionInfo> { new VersionDescriptionInfo { Key = 1 } } },
                    OnlineVersion = online,
                    NoNeedUpdateFile = new List<DownloadFileInfo>(),
                    DownlaodSuccess = false,
                };
                // a.dll came down, b.dll failed and the user did not retry
                var downloader = new Downloader();
                // Only a.dll is recorded as downloaded, standing for the file that came down
                // before b.dll failed.
                downloader.TotalSuccessFiles.Add(online.Files[0]);
                var presenter = new AppUpdatePresenter { AppUpdateScope = scope };
                // The presenter's private downloader field is set to this instance, the one
                // holding only a.dll as succeeded.
                typeof(AppUpdatePresenter).GetField("downloader", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(presenter, downloader);
                // The parameter-type array selects the Copy overload that takes a single
                // AppUpdateScope.
                typeof(AppUpdatePresenter).GetMethod("Copy", BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { typeof(AppUpdateScope) }, null)
                    .Invoke(presenter, new object[] { scope });
                Assert.False(scope.Error, scope.ErrorMessage);

                // the next check reads the written config
                var next = new AppUpdateScope { OnlineVersion = online };
                typeof(AppUpdatePresenter).GetMethod("GetLocalVersion", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(presenter, new object[] { next });
                typeof(AppUpdatePresenter).GetMethod("CompareVersion", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(presenter, new object[] { next });

                Assert.False(next.Error, next.ErrorMessage);
                // Only key 2 is expected, so the written configuration must still list key 1 as
                // installed after the partial copy.
                Assert.Equal(new[] { 2 }, next.ExcuteVersion.Descriptions.Select(d => d.Key));
            }
            finally
            {
                Config.AppPath = oldAppPath;
                Config.TempPath = oldTempPath;
                Directory.Delete(dir, true);
                Directory.Delete(temp, true);
            }
        }

        /// <summary>
        /// Hashes the UTF-8 bytes of the text. BitConverter.ToString gives uppercase pairs such as
        /// "AB-CD-…", and removing the dashes leaves 32 uppercase hex characters.
        /// </summary>
        private static string Md5(string text)
        {
            using (var md5 = MD5.Create())
            {
                return BitConverter.ToString(md5.ComputeHash(Encoding.UTF8.GetBytes(text))).Replace("-", "");
            }
        }
    }
}
