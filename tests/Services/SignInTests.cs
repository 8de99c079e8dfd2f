/*
 * Runs the client shell's sign-in task list end to end. create-db.sh rebuilds a sign-in database
 * and the basic data file. The client's local basic database and the service's cached file are
 * cleared, and the Backend security service is opened. Express.exe is then loaded by reflection,
 * its settings are merged into this process's configuration, every configured service is hosted,
 * and ScreenDialogs answers message boxes. Each FrmLogin task must finish without stopping.
 * Afterwards exactly one box has appeared, admin is signed in, and the basic database exists.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.ServiceModel;
using C5.ExpImage.Client.Service;
using C5.ExpImage.Service.ImageInput;
using DevExpress.XtraEditors;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.SecurityCenter.Core;
using Tests.Screens;
using Xunit;

namespace Tests.Services
{
    /// <summary>
    /// The sign-in of README's start: FrmLogin's task list against the back-end stand-in (the security center with the
    /// users and menus of bin, its contracts and HTTP services) and the services host with the basic data file create-db.sh makes.
    /// </summary>
    [Collection("Services")]
    public class SignInTests : IClassFixture<BackendFixture>
    {
        [Fact]
        public void FrmLoginTasksRunWithOnlyTheCodesOwnNotice()
        {
            string folder = AppDomain.CurrentDomain.BaseDirectory;
            string basicData = Path.Combine(folder, ConfigurationManager.AppSettings["BasicDataFileName"]);
            File.Delete(basicData);
            // The script takes the database path and the basic data file path as its two
            // arguments; each is quoted so folders with spaces survive bash's word splitting.
            using (Process script = Process.Start(new ProcessStartInfo("bash", "\"" + Path.Combine(folder, "..", "111_C5ServiceHost", "Database", "create-db.sh")
                + "\" \"" + Path.Combine(ServicesFixture.Folder, "sign-in.db") + "\" \"" + basicData + "\"") { UseShellExecute = false }))
            {
                script.WaitForExit();
                // A non-zero exit means the files were not made, and every later step would fail
                // for that reason instead.
                Assert.Equal(0, script.ExitCode);
            }
            // the client has no basic database yet: DownloadBasicTask downloads it (DownloadBasicDataFile)
            SqliteDbManager.DeleteBasicDB();
            // the service keeps the file it has sent (ImageInputServiceTests sends another one)
            FieldInfo served = typeof(CommonBasicDataService).GetField("fileDatas", BindingFlags.Static | BindingFlags.NonPublic);
            // The static fileDatas field is nulled so the download reads the file just written,
            // not bytes cached by an earlier test; it is nulled again in finally for later tests.
            served.SetValue(null, null);
            // Listens on the first configured endpoint, with only the contracts
            // Backend.Program.Contracts picks for Security.ClientService, and reads users and
            // menus from the program folder.
            ServiceHost security = Backend.Program.Open(ServiceConfig.EndpointSettings.GetString(0), folder, Backend.Program.Contracts(new[] { "Security.ClientService" }).ToArray());
            try
            {
                Assembly shell = Assembly.LoadFrom(Path.Combine(folder, "Express.exe"));
                using (new ClientSettings(Path.Combine(folder, "Express.exe.config")))
                using (ServicesFixture.Host(null, C5.ServiceHost.Program.ConfiguredServices().ToArray()))
                using (ScreenDialogs dialogs = new ScreenDialogs())
                using (FrmMainBase main = (FrmMainBase)Activator.CreateInstance(shell.GetType("Express.FrmMain")))
                using (FrmStationLoginBase login = (FrmStationLoginBase)Activator.CreateInstance(shell.GetType("Express.FrmLogin"), main))
                {
                    ((TextEdit)Field("txtUserName").GetValue(login)).Text = "admin";
                    ((TextEdit)Field("txtPassword").GetValue(login)).Text = "123456";

                    login.InitTask();
                    // Null entries are skipped. Each task gets the main form before Do.
                    // Assert.False reports the task's StopMessage if the task stopped.
                    foreach (InitTaskBase task in ((List<InitTaskBase>)Field("tasks").GetValue(login)).Where(t => t != null))
                    {
                        task.FrmMainBase = main;
                        // TransInitTask loads NORRAREL.Express.ProcessData.dll, which this tree doesn't hold
                        if (task.GetType().Name == "TransInitTask")
                            Assert.Throws<FileNotFoundException>(() => task.Do());
                        else
                            task.Do();
                        Assert.False(task.IsStop, task.StopMessage);
                    }

                    // the one box: the code's own "没有操作网店的权限!" when the absent assemblies don't load
                    Assert.Single(dialogs.Messages);
                    // AuthManager holds the signed-in user on the type, so the login task's result
                    // is visible here.
                    Assert.Equal("admin", AuthManager.AuthUserInfo.LoginName);
                    Assert.True(SqliteDbManager.IsExistsBasicDB);
                }
            }
            finally
            {
                // Closed even when a task fails, so the endpoint is free for the next test.
                security.Close();
                served.SetValue(null, null);
            }
        }

        private static FieldInfo Field(string name)
        {
            // Looked up on FrmStationLoginBase, the declaring type, because GetField does not
            // return private fields declared on a base class of Express.FrmLogin.
            return typeof(FrmStationLoginBase).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic);
        }

        /// <summary>
        /// The client's settings (Express.exe.config) that this process lacks, in the configuration it reads (as ServicesFixture
        /// adds the host's) until disposed
        /// </summary>
        private sealed class ClientSettings : IDisposable
        {
            private readonly Configuration config;
            private readonly List<string> settings = new List<string>();
            private readonly List<string> connections = new List<string>();

            public ClientSettings(string file)
            {
                Configuration client = ConfigurationManager.OpenMappedExeConfiguration(new ExeConfigurationFileMap { ExeConfigFilename = file }, ConfigurationUserLevel.None);
                object system = typeof(ConfigurationManager).GetField("configSystem", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
                config = (Configuration)system.GetType().GetProperty("Configuration", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(system);
                foreach (KeyValueConfigurationElement setting in client.AppSettings.Settings)
                {
                    // Keys this process already has are kept. Only the added keys are remembered,
                    // so Dispose removes just those and leaves the process's own settings in
                    // place.
                    if (config.AppSettings.Settings[setting.Key] != null) continue;
                    config.AppSettings.Settings.Add(setting.Key, setting.Value);
                    settings.Add(setting.Key);
                }
                foreach (ConnectionStringSettings connection in client.ConnectionStrings.ConnectionStrings)
                {
                    if (config.ConnectionStrings.ConnectionStrings[connection.Name] != null) continue;
                    config.ConnectionStrings.ConnectionStrings.Add(new ConnectionStringSettings(connection.Name, connection.ConnectionString, connection.ProviderName));
                    connections.Add(connection.Name);
                }
            }

            public void Dispose()
            {
                settings.ForEach(config.AppSettings.Settings.Remove);
                connections.ForEach(config.ConnectionStrings.ConnectionStrings.Remove);
            }
        }
    }
}
