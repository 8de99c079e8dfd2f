/*
 * Builds the temp folder path under the application's base directory, working it out again each
 * time the property is read.
 */
using System;
using System.IO;

namespace C5.Mdm.Client.Service.Properties
{
    /// <summary>
    /// 应用程序资源路径
    /// </summary>
    internal static class ApplicationResource
    {
        /// <summary>
        /// 临时库目录（程序目录下 temp\，以分隔符结尾）
        /// </summary>
        public static string tempLibraryPath
        {
            // With a base directory of C:\App\ this gives C:\App\temp\. The trailing separator
            // lets callers append a file name directly. The folder itself is not created here.
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "temp") + Path.DirectorySeparatorChar; }
        }
    }
}
