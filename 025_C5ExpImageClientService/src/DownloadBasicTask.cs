/*
 * Runs as a startup task that makes sure the local basic-data SQLite database exists, then
 * refreshes its data and compacts the file. When the file is missing, it is fetched from the
 * service as one compressed blob, decompressed and written to disk. Progress text from the data
 * manager is relayed through the task's own message channel.
 */
using System;
using System.Xml.Serialization;
using System.IO;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;
using C5.ExpImage.Service.Contract.IService;
using C5.Mdm.Service.Contract;
using NORRAREL.Framework.Utility;
using C5.Mdm.Client.Service;
using C5.ExpImage.Common;

namespace C5.ExpImage.Client.Service
{
    /// <summary>
    /// 下载基础数据任务
    /// </summary>
    public class DownloadBasicTask : InitTaskBase
    {
        private readonly SqliteBasicDataManager sqliteBasicDataManager;

        public DownloadBasicTask()
        {
            sqliteBasicDataManager = new SqliteBasicDataManager();

            // Relays each progress message from the manager to listeners of this task.
            sqliteBasicDataManager.DownloadChanged += new SqliteBasicDataManager.DownloadChangeEventHandler(basicDataManage_DownloadChanged);
        }

        void basicDataManage_DownloadChanged(string message)
        {
            base.OnMessage(message);
        }

        /// <summary>
        /// 初始化基础数据库
        /// </summary>
        private void InitBasicDataDB()
        {
            if (!SqliteDbManager.IsExistsBasicDB)
            {
                ICommonBasicDataService serviceClient = ServiceProxyFactory.Create<ICommonBasicDataService>("CRM");

                byte[] buffer = serviceClient.DownloadBasicDataFile();

                byte[] enBytes = CompressionHelper.DeCompress(buffer);

                SQLiteFactory.BasicDataDB().CreateDataBase();

                // FileMode.Create truncates whatever CreateDataBase left at the path given by
                // ConnectionString, so the file holds exactly the decompressed bytes.
                using (FileStream fileStream = new FileStream(SQLiteFactory.BasicDataDB().ConnectionString, FileMode.Create))
                {
                    fileStream.Write(enBytes, 0, enBytes.Length);
                    fileStream.Flush();
                }
            }
        }

        public override void Do()
        {
            try
            {
                base.OnMessage("开始初始化基础数据...");

                InitBasicDataDB();

                base.OnMessage("开始下载基础数据...");

                sqliteBasicDataManager.DownloadAllByOneVersionRequestNoInThread();                

                SqliteDbManager.SortBasicDB();
            }
            catch (Exception exception)
            {
                // A failure in any of the three steps ends the task here and goes to the UI
                // handler instead of propagating to the caller.
                CommonUI.HandleUIException(exception);
            }
        }
    }
}
