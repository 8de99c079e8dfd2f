/*
 * File-system helpers used by the application: listing one directory's files, writing a uniquely
 * named log file, counting files recursively, and saving or loading one text data file. ReadJson
 * and WriteJson use the same folder and file under Application.StartupPath, so whatever WriteJson
 * stores is what ReadJson later returns. ReadJson and CreateWebLog swallow errors, while the other
 * methods let exceptions propagate.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace RaltaTix
{
    public class FileHelper
    {
        /// <summary>
        /// 获取文件
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        public static System.Collections.Generic.Dictionary<string, string> CheckDirFile(string path)
        {
            var dic = new System.Collections.Generic.Dictionary<string, string>();
            System.IO.DirectoryInfo info = new System.IO.DirectoryInfo(path);
            // Reads only top-level files. File names are unique within one directory, so Add
            // cannot hit a duplicate key. A missing directory throws.
            foreach (System.IO.FileInfo f in info.GetFiles())
            {
                dic.Add(f.Name, f.FullName);
            }
            return dic;
        }

        /// <summary>
        /// 写入日志
        /// </summary>
        /// <param name="logStr"></param>
        /// <param name="filename"></param>
        /// <returns></returns>
        public static String CreateWebLog(string logStr, out string filename)
        {
            var by = System.Guid.NewGuid();
            string log_file = String.Empty;
            // The name combines a seconds-resolution timestamp with a new GUID, so each call gets
            // a distinct file. The out value is set before the try, so callers receive it even
            // when the write fails.
            filename = "log_" + DateTime.Now.ToString("yyyyMMddHHmmss") + "_" + by.ToString();
            try
            {
                string filePath = System.Windows.Forms.Application.StartupPath + "\\SystemLog";
                if (!Directory.Exists(filePath))
                {
                    Directory.CreateDirectory(filePath);
                }
                log_file = filePath + "\\" + filename + ".log";
                FileStream fs;
                FileInfo fi = new FileInfo(log_file);
                // Because the name is new on each call, the Create branch is the one normally
                // taken.
                if (fi.Exists)
                {
                    fs = new FileStream(log_file, FileMode.Append);
                }
                else
                {
                    fs = new FileStream(log_file, FileMode.Create);
                }
                StreamWriter m_streamWriter = new StreamWriter(fs, Encoding.UTF8);
                m_streamWriter.WriteLine(logStr);
                m_streamWriter.Close();
                fs.Close();
            }
            catch (Exception e)
            {

            }
            // Returns the full path, even if writing failed after the path was built. Returns ""
            // if the failure happened earlier.
            return log_file;
        }

        /// <summary>
        /// 指定目录下的所有目录文件数量
        /// </summary>
        /// <param name="dirInfo"></param>
        /// <returns></returns>
        public static int GetFilesCount(DirectoryInfo dirInfo)
        {
            int FilesCount = 0;
            // Recurses into every subdirectory and adds up the file counts. An inaccessible folder
            // throws out of the whole call.
            DirectoryInfo[] subDirArray = dirInfo.GetDirectories();//获取子目录
            FilesCount += dirInfo.GetFiles().Length;//当前目录文件数
            foreach (DirectoryInfo curSubDir in subDirArray)//递归调用得到所有子目录的文件
                FilesCount += GetFilesCount(curSubDir);
            return FilesCount;//返回指定文件个数

        }

        /// <summary>
        /// 读取json
        /// </summary>
        /// <returns></returns>
        public static string ReadJson()
        {
            try
            {
                string filePath = System.Windows.Forms.Application.StartupPath + "//NorrarelSecurityMonitorServices";
                if (!Directory.Exists(filePath))
                {
                    // A freshly created folder cannot contain the data file yet, so "" is returned
                    // at once.
                    Directory.CreateDirectory(filePath);
                    return "";
                }
                // A missing file or any read error is caught below and also yields "".
                using (FileStream fs = new FileStream(filePath + "\\NorrarelSecurityMonitorServices_OrgCodeData.txt", FileMode.Open, FileAccess.Read))
                {
                    StreamReader reader = new StreamReader(fs);
                    string logContent = reader.ReadToEnd();
                    reader.Close();
                    fs.Close();
                    return logContent;
                }
            }
            catch (Exception ex)
            {
                return "";
            }
        }

        /// <summary>
        /// 写入json
        /// </summary>
        /// <param name="logContent"></param>
        public static void WriteJson(string logContent)
        {
            string filePath = System.Windows.Forms.Application.StartupPath + "//NorrarelSecurityMonitorServices";
            if (!Directory.Exists(filePath))
            {
                Directory.CreateDirectory(filePath);
            }
            // Passing false for append overwrites the whole file on each call. Unlike ReadJson,
            // this method lets IO exceptions reach the caller.
            StreamWriter wr = new StreamWriter(filePath + "\\NorrarelSecurityMonitorServices_OrgCodeData.txt", false, Encoding.UTF8);
            wr.Write(logContent);
            wr.Flush();
            wr.Close();
        }
    }
}
