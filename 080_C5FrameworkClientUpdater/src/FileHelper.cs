/*
 * Groups file system helpers for the updater: copying single files or whole trees, deleting,
 * hashing contents, making a fresh temp folder, resolving names against an application root, and
 * probing whether a file is locked. The lock probe calls Win32 _lopen and CloseHandle through
 * P/Invoke and treats a failed open as in use. ApplicationRootPath is shared static state read by
 * GetFileInfo, so setting it redirects every later lookup.
 */
namespace C5.Framework.Client.Updater
{
    using Microsoft.Win32.SafeHandles;
    using System;
    using System.IO;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security.Cryptography;

    public class FileHelper
    {
        public const int OF_READWRITE = 2;
        public const int OF_SHARE_DENY_NONE = 0x40;
        private static string applicationRootPath = AppDomain.CurrentDomain.BaseDirectory;
        public static readonly IntPtr HFILE_ERROR = new IntPtr(-1);

        [DllImport("kernel32.dll", EntryPoint = "CloseHandle")]
        public static extern bool CloseHandle(IntPtr hObject);

        public static void Copy(string sourceFile, string destinationFile, bool overwrite)
        {
            File.Copy(sourceFile, destinationFile, overwrite);
        }
     /// <summary>
     /// Recurses depth first, creating each destination folder before copying into it; when
     /// overwrite is false, File.Copy throws on an existing target.
     /// </summary>
     public static void DeepCopy(string sourceDirectory, string destinationDirectory, bool overwrite)
        {
            if (!Directory.Exists(destinationDirectory))
            {
                Directory.CreateDirectory(destinationDirectory);
            }
            foreach (string filePath in Directory.GetFiles(sourceDirectory))
            {
                // A file is skipped only when its full path as returned by Directory.GetFiles,
                // prefixed with sourceDirectory, equals Config.UpdateConfigFileName as a string.
                if (!filePath.Equals(Config.UpdateConfigFileName))
                {
                    File.Copy(filePath, Path.Combine(destinationDirectory, Path.GetFileName(filePath)), overwrite);
                }
            }
            foreach (string directoryPath in Directory.GetDirectories(sourceDirectory))
            {
                DeepCopy(directoryPath, Path.Combine(destinationDirectory, Path.GetFileName(directoryPath)), overwrite);
            }
        }

        public static void DeleteFile(string filePath)
        {
            File.Delete(filePath);
        }

        /// <summary>
        /// Returns true only when the file exists and cannot be opened for read-write; a missing
        /// file counts as free.
        /// </summary>
        public static bool FileOccupy(string filePath)
        {
            if (!File.Exists(filePath))
            {
                return false;   // 新增的文件，本地还没有
            }
            IntPtr handle;
            try
            {
                // The flags combine to 2 | 0x40 = 0x42, asking for read-write access without
                // denying sharing, so the open fails when another process holds the file in a way
                // that excludes this access.
                handle = _lopen(filePath, OF_READWRITE | OF_SHARE_DENY_NONE);
            }
            catch (DllNotFoundException)
            {
                return false;   // 没有 kernel32（Mono）：文件不因打开而被锁定
            }
            if (handle == HFILE_ERROR)
            {
                return true;
            }
            // The probe handle is closed at once so the check itself leaves no lock behind.
            CloseHandle(handle);
            return false;
        }

        public static string GetTempDirectoryPath()
        {
            // A new GUID per call gives a distinct folder each time; deleting it is left to the
            // caller.
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            if (!Directory.Exists(path))
            {
                Directory.CreateDirectory(path);
            }
            return path;
        }

        public static string MD5GenerateHash(string fileName)
        {
            using (FileStream inputStream = File.OpenRead(fileName))
            {
                MD5 md5 = new MD5CryptoServiceProvider();
                byte[] buffer = md5.ComputeHash(inputStream);
                inputStream.Close();
                // BitConverter yields uppercase pairs such as "AB-CD"; stripping dashes leaves 32
                // uppercase hex characters.
                return BitConverter.ToString(buffer).Replace("-", "");
            }
        }

        [DllImport("kernel32.dll", EntryPoint = "_lopen")]
        public static extern IntPtr _lopen(string lpPathName, int iReadWrite);
        /// <summary>
        /// Starts as the AppDomain base directory.
        /// </summary>
        public static string ApplicationRootPath
        {
            get
            {
                return applicationRootPath;
            }
            set
            {
                applicationRootPath = value;
            }
        }

        public static FileInfo GetFileInfo(string fileName)
        {
            // If fileName is rooted, Path.Combine returns it unchanged and the root is ignored.
            return new FileInfo(Path.Combine(applicationRootPath, fileName));
        }
    }
}
