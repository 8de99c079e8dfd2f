/*
 * Static file utilities used around updates: a Win32 _lopen probe that tests whether a file is in
 * use, a recursive directory copy that skips the update config file, single-file copy and delete,
 * fresh temporary folders, file lookup against a settable application root, and MD5 hashes of file
 * contents.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Runtime.InteropServices;

namespace C5.CRM.Client.Common
{
    public class FileHelper
    {
        public const int OF_READWRITE = 2;
        public const int OF_SHARE_DENY_NONE = 64;
        /// <summary>
        /// The value _lopen returns when it cannot open the file.
        /// </summary>
        public static readonly IntPtr HFILE_ERROR = new IntPtr(-1);

        [DllImport("kernel32.dll")]
        public static extern IntPtr _lopen(string lpPathName, int iReadWrite);
        [DllImport("kernel32.dll")]
        public static extern bool CloseHandle(IntPtr hObject);


        /// <summary>
        /// Defaults to the AppDomain base directory; GetFileInfo resolves relative names against
        /// whatever value is set here.
        /// </summary>
        private static string applicationRootPath = AppDomain.CurrentDomain.BaseDirectory;

        public static string ApplicationRootPath
        {
            get { return applicationRootPath; }
            set { applicationRootPath = value; }
        }

        /// <summary>
        /// 判断文件是否被占用
        /// </summary>
        /// <param name="filePath">文件绝对路径</param>
        /// <returns>是否被占用</returns>
        public static bool FileOccupy(string filePath)
        {
            //文件绝对路径
            IntPtr vHandle = _lopen(filePath, OF_READWRITE | OF_SHARE_DENY_NONE);
            // Flags 2|64 ask for read-write access without denying sharing, so the open fails when
            // another process holds the file locked. Any other open failure, such as a missing
            // file, is also reported as occupied.
            if (vHandle == HFILE_ERROR)
            {
                //文件被占用
                return true;
            }
            //文件没被占用，关闭文件
            CloseHandle(vHandle);
            return false;
        }

        /// <summary>
        /// 深度拷贝（递归）
        /// </summary>
        /// <param name="sourceDirectory">源目录</param>
        /// <param name="destinationDirectory">目的目录</param>
        /// <param name="overwrite">是否覆盖同名文件</param>
        public static void DeepCopy(string sourceDirectory, string destinationDirectory, bool overwrite)
        {
            // Creating the destination first means every level of the recursion copies into a
            // folder that already exists.
            if (!Directory.Exists(destinationDirectory))
            {
                Directory.CreateDirectory(destinationDirectory);
            }

            foreach (string sourceFileName in Directory.GetFiles(sourceDirectory))
            {
                // GetFiles returns paths joined with sourceDirectory, so a file is skipped only
                // when that full string equals Config.UpdateConfigFileName exactly.
                if (sourceFileName.Equals(Config.UpdateConfigFileName))
                {
                    continue;
                }
                // With overwrite false, File.Copy throws IOException when the target exists, which
                // stops the copy partway through.
                File.Copy(sourceFileName, Path.Combine(destinationDirectory, Path.GetFileName(sourceFileName)), overwrite);
            }

            foreach (string sourceSubDirectory in Directory.GetDirectories(sourceDirectory))
            {
                // Each subfolder maps to a folder of the same name under the destination; for
                // example, "src/a" is copied into "dst/a", and its own subfolders go one level
                // deeper.
                DeepCopy(sourceSubDirectory, Path.Combine(destinationDirectory, Path.GetFileName(sourceSubDirectory)), overwrite);
            }
        }

        /// <summary>
        /// 拷贝文件
        /// </summary>
        /// <param name="sourceFile">源文件</param>
        /// <param name="destinationFile">目的文件</param>
        /// <param name="overwrite">是否覆盖同名文件</param>
        public static void Copy(string sourceFile, string destinationFile, bool overwrite)
        {
            File.Copy(sourceFile, destinationFile, overwrite);
        }

        /// <summary>
        /// 删除文件
        /// </summary>
        /// <param name="filePath">文件</param>
        public static void DeleteFile(string filePath)
        {
            File.Delete(filePath);
        }

        /// <summary>
        /// 获取一个临时目录路径
        /// </summary>
        /// <returns></returns>
        public static string GetTempDirectoryPath()
        {
            // A new GUID on every call gives a distinct folder each time; nothing here deletes it
            // afterwards.
            var directoryPath = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());

            if (!Directory.Exists(directoryPath))
            {
                Directory.CreateDirectory(directoryPath);
            }

            return directoryPath;
        }

        public static FileInfo GetFileInfo(string fileName)
        {
            return new FileInfo(Path.Combine(applicationRootPath, fileName));
        }

        /// <summary>
        /// 生成Md5校验码
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        public static string MD5GenerateHash(string fileName)
        {
            using (FileStream fs = File.OpenRead(fileName))
            {
                MD5CryptoServiceProvider md5 = new MD5CryptoServiceProvider();
                byte[] fileMd5Hash = md5.ComputeHash(fs);
                fs.Close();
                // BitConverter gives uppercase hex pairs joined by hyphens, such as "0A-FF", so
                // removing the hyphens leaves a 32-character hex string.
                return BitConverter.ToString(fileMd5Hash).Replace("-", ""); //返回取得的哈希值  
            }
        }

    }
}
