/*
 * Appends timestamped lines to update.log under FileHelper.ApplicationRootPath, and deletes that
 * file. Both methods swallow every exception, so logging never interrupts the update.
 */
namespace C5.Framework.Client.Updater
{
    using System;
    using System.IO;
    using System.Runtime.CompilerServices;

    public class Logger
    {
        public static void DeleteLog()
        {
            try
            {
                File.Delete(Path.Combine(FileHelper.ApplicationRootPath, "update.log"));
            }
            catch
            {
            }
        }

        public static void WriteLog(string message)
        {
            try
            {
                using (StreamWriter writer = File.AppendText(Path.Combine(FileHelper.ApplicationRootPath, "update.log")))
                {
                    // The message follows the timestamp directly, with no separator between them.
                    writer.WriteLine(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + message);
                }
            }
            catch
            {
            }
        }
    }
}
