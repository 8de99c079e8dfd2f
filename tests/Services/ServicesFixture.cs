using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data.SQLite;
using System.IO;
using System.Reflection;
using System.ServiceModel;
using IBatisNet.DataAccess.Configuration;
using NORRAREL.SecurityCenter.Core;
using Xunit;

namespace Tests.Services
{
    /// <summary>
    /// The services host (C5.ServiceHost) in this process with the settings of its config (C5.ServiceHost.exe.config)
    /// and its data sources (default, DAOSCANNING, OracleCrm) on one SQLite file with the SqlMap statements and rows the
    /// tests read. The services listen at the CRM address of the client's config\ServiceConfigs.config.
    /// </summary>
    public class ServicesFixture
    {
        public static readonly string Folder = Path.Combine(Path.GetTempPath(), "services-" + Guid.NewGuid().ToString("N"));

        public ServicesFixture()
        {
            // on a thread of its own: another test may leave a completed ambient transaction on the runner's thread,
            // and opening a connection reads Transaction.Current
            System.Threading.Thread setUp = new System.Threading.Thread(SetUp);
            setUp.Start();
            setUp.Join();
        }

        private static void SetUp()
        {
            Directory.CreateDirectory(Folder);
            string connectionString = "Data Source=" + Path.Combine(Folder, "services.db");
            using (SQLiteConnection connection = new SQLiteConnection(connectionString))
            {
                connection.Open();
                SQLiteCommand command = connection.CreateCommand();
                command.CommandText = @"
CREATE TABLE T_BAS_STATION_STAFF_RELA (STAFF_IN_CODE, ID, CODE, NAME, WHOLE_ORG_ID, PARENT_ID, TYPE, EFFICTIVE, EXPIRE_DATE, MANAGE_AREA, PUBLIC_PROPERTY,
  SERVICE_FLAG, SERVICE_FLAG_EX, EXTERNAL_ID, SYSTEM, AREA_ID, DISTRICT_ID, ORG_COGNOMEN, BACK_CODE, DELAY_ARRIVAL_FLAG, DISASTER_FLAG, JP_AREA_ORG_CODE,
  JP_TRANSFER_CENTRE, REGION_MANAGE_ORG_CODE, TBAO_TRANSFER_CENTRE, TWO_CITY, SALES_AREA_ID, CREATE_USER_CODE, CREATE_USER_NAME, CREATE_DATE,
  MODIFY_USER_CODE, MODIFY_USER_NAME, MODIFY_DATE, IS_OPEN_ALL, TEL, SASDRESS, NODE_TYPE, STAFF_CHINESE_NAME, SHORT_NAME, EN_NAME);
CREATE TABLE T_BAS_STAFF_MODEL (STAFF_IN_CODE TEXT, STAFF_NAME TEXT, ACTIVE TEXT);
INSERT INTO T_BAS_STATION_STAFF_RELA (STAFF_IN_CODE, CODE, NAME) VALUES ('U1', 'S1', '一站'), ('U2', 'S2', '二站');
INSERT INTO T_BAS_STAFF_MODEL VALUES ('U1', '张三', 'Y'), ('U2', '李四', 'Y');
CREATE TABLE T_TICKET_DETAIL (TICKET_CODE TEXT);
INSERT INTO T_TICKET_DETAIL VALUES ('T1'), ('T1'), ('T2');
CREATE TABLE T_SYSTEM_PARAMS (ID TEXT, PARAM_KEY TEXT, PARAM_VALUE TEXT);
INSERT INTO T_SYSTEM_PARAMS VALUES ('1', 'KEY_A', 'A'), ('2', 'KEY_B', 'B');";
                command.ExecuteNonQuery();
            }
            File.WriteAllText(Path.Combine(Folder, "TicketDetail.xml"), @"<sqlMap namespace='C5.ET.Service.ElectronicTicket.SqlMaps.TicketDetail'><statements>
  <select id='FindCountByTicketCode' resultClass='int'>SELECT COUNT(*) FROM T_TICKET_DETAIL WHERE TICKET_CODE = #value#</select>
</statements></sqlMap>");
            File.WriteAllText(Path.Combine(Folder, "SystemParams.xml"), @"<sqlMap namespace='SystemParams'><statements>
  <select id='SelectSystemParam' resultClass='C5.CRM.Service.Contract.Model.SystemParamsInfo, C5.CRM.Service.Contract'>
    SELECT ID AS Id, PARAM_KEY AS Key, PARAM_VALUE AS Value FROM T_SYSTEM_PARAMS
    <dynamic prepend='WHERE'><isNotEmpty prepend='AND' property='Key'>PARAM_KEY = #Key#</isNotEmpty></dynamic>
  </select>
</statements></sqlMap>");
            File.WriteAllText(Path.Combine(Folder, "SqlMap.config"), "<sqlMapConfig><sqlMaps><sqlMap resource='TicketDetail.xml'/><sqlMap resource='SystemParams.xml'/></sqlMaps></sqlMapConfig>");
            string contexts = "";
            foreach (string name in new[] { "default", "DAOSCANNING", "OracleCrm" })
            {
                contexts += "<context id='" + name + "'" + (name == "default" ? " default='true'" : "") + "><database><provider name='SQLite3'/><dataSource name='" + name
                    + "' connectionString='" + connectionString + "'/></database><daoSessionHandler id='SqlMap'><property name='resource' value='SqlMap.config'/></daoSessionHandler></context>";
            }
            File.WriteAllText(Path.Combine(Folder, "dao.config"), "<daoConfig>" + contexts + "</daoConfig>");

            new DomDaoManagerBuilder().Configure(Path.Combine(Folder, "dao.config"));

            // the services read the services host's settings: the configuration this process reads (Mono builds
            // ConfigurationManager.AppSettings from the one its configuration system holds) gets those it lacks
            Configuration host = ConfigurationManager.OpenMappedExeConfiguration(
                new ExeConfigurationFileMap { ExeConfigFilename = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "C5.ServiceHost.exe.config") }, ConfigurationUserLevel.None);
            object system = typeof(ConfigurationManager).GetField("configSystem", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
            Configuration config = (Configuration)system.GetType().GetProperty("Configuration", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(system);
            foreach (KeyValueConfigurationElement setting in host.AppSettings.Settings)
            {
                if (setting.Key != "DaoConfig" && config.AppSettings.Settings[setting.Key] == null)
                    config.AppSettings.Settings.Add(setting.Key, setting.Value);
            }
        }

        /// <summary>
        /// Opens the services host's given services and its update service at the given address (none when null) until disposed.
        /// </summary>
        public static IDisposable Host(string updateAddress, params Type[] services)
        {
            return new Hosts(C5.ServiceHost.Program.Open(services, ServiceConfigs.GetServiceElement(C5.Common.ModuleName.CRM).ServiceAddress, updateAddress));
        }

        private class Hosts : IDisposable
        {
            private readonly List<ServiceHost> hosts;

            public Hosts(List<ServiceHost> hosts)
            {
                this.hosts = hosts;
            }

            public void Dispose()
            {
                hosts.ForEach(host => host.Close());
            }
        }
    }

    /// <summary>
    /// The services tests run by themselves, after the others: their hosts share the client's service port.
    /// </summary>
    [CollectionDefinition("Services", DisableParallelization = true)]
    public class ServicesCollection : ICollectionFixture<ServicesFixture>
    {
    }
}
