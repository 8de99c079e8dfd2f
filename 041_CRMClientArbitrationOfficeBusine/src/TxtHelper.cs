/*
 * Keeps a record of seen IDs in plain text files named fileName.txt under the application's
 * startup folder, alongside a static in-memory list Id of the IDs checked in this run.
 * CheckWaybillNo is the main path. While Id is still empty, it makes sure the file exists, stamps
 * today's date marker and trims entries older than a month through ClearOldData. It then tells
 * whether an ID was seen before and records new ones. CheckColor only looks IDs up, and the read
 * and write helpers rewrite the whole file each time and swallow most errors.
 */
using System;
using System.Windows.Forms;
using System.IO;
using NORRAREL.Framework.Core;

namespace CRM.Client.ArbitrationOffice.Business
{
    /// <summary>
    /// Txt帮助类
    /// </summary>
    public static class TxtHelper
    {
        /// <summary>
        /// Comma-separated IDs checked during this run, shared by every caller and never cleared
        /// here; lookups are substring matches, so "12" is found inside "123,".
        /// </summary>
        public static string Id = "";
        public static string strRoute = System.Windows.Forms.Application.StartupPath;
        public static bool CheckColor(string id, string fileName)
        {
            try
            {
                // An empty ID would match any text through Contains, so it is rejected first.
                if (string.IsNullOrEmpty(id))
                {
                    return false;
                }
                CheckFile(fileName);
                if (Id.Contains(id))
                {
                    return true;
                }
                else
                {
                    // ReadTxt returns null on failure; Contains on null then throws, and the catch
                    // turns that into false.
                    string fileData = ReadTxt(fileName);
                    if (fileData.Contains(id))
                    {
                        return true;
                    }
                }
            }
            catch
            {

            }
            return false;
        }
        public static bool CheckWaybillNo(string id, string fileName)
        {
            if (Id.Contains(id))
            {
                return true;
            }
            else
            {
                string fileData = ReadTxt(fileName) ?? "";
                // Id is empty only before the first ID of this run is recorded, so the date stamp
                // and the one-month trim happen once per run.
                if (Id == "")
                {
                    CheckFile(fileName);
                    if (!fileData.Contains(DateTime.Now.ToString("yyyy年MM月dd日")))
                    {
                        WriteTxt(DateTime.Now.ToString("yyyy年MM月dd日"), fileName);
                    }
                    ClearOldData(fileName);
                    // Re-read because the stamp and the trim may have changed the file since the
                    // first read.
                    fileData = ReadTxt(fileName) ?? "";
                }
                // The ID is remembered even when the file already holds it, so a later call with
                // it returns true without reading the file.
                Id = Id + id + ",";
                if (fileData.Contains(id))
                {
                    return true;
                }
                else
                {
                    // Rewrites the whole file with the new ID appended; a false result means the
                    // ID was new and is now stored.
                    WriteWaybills(fileData + id + ",", fileName);
                    return false;
                }
            }
        }
        public static void WriteWaybills(string message, string fileName)
        {
            //定义文件输出流
            StreamWriter sw = null;
            //打开方式：追加 还是替换
            try
            {
                // false opens in overwrite mode, so message replaces the file's whole content.
                using (sw = new StreamWriter(strRoute + "\\" + fileName + ".txt", false))
                //替换（false）
                {
                    //覆盖原有的内容
                    string strResult = message;
                    sw.Write(strResult);
                    sw.Close();
                }

            }
            catch (Exception)
            {
            }
            finally
            {
                if (sw != null)
                    sw.Close();
            }
        }
        public static void WriteTxt(string waybillNo, string fileName)
        {
            //定义文件输出流
            StreamWriter sw = null;
            try
            {
                // If the file can't be read, ReadTxt gives null, which concatenates as an empty
                // string, so the file then holds just the value and a comma.
                string strResult = ReadTxt(fileName) + waybillNo + ",";
                sw = new StreamWriter(strRoute + "\\" + fileName + ".txt", false);
                //打开方式：追加 还是替换
                //替换
                //覆盖原有的内容
                sw.Write(strResult);
                sw.Close();
            }
            catch (Exception)
            {
                if (sw != null)
                {
                    sw.Close();
                    sw.Dispose();
                }
            }
        }

        public static string ReadTxt(string fileName)
        {
            StreamReader sr = null;
            try
            {
                // The second argument turns off encoding detection from byte order marks.
                sr = new StreamReader(strRoute + "\\" + fileName + ".txt", false);
                string strResult = sr.ReadToEnd();
                sr.Close();
                sr.Dispose();
                return strResult;
            }
            catch (Exception)
            {
                if (sr != null)
                {
                    sr.Close();
                    sr.Dispose();
                }
                // null means the file couldn't be opened or read, for example when it doesn't
                // exist yet.
                return null;
            }
        }
        public static void CheckFile(string fileName)
        {
            if (!File.Exists(strRoute + "\\" + fileName + ".txt"))
            {
                FileStream fs = null;
                try
                {
                    using (fs = new FileStream(strRoute + "\\" + fileName + ".txt"
                                 , FileMode.Create
                                 , FileAccess.Write)) //创建写入文件 
                    {
                        StreamWriter sw = new StreamWriter(fs);
                        // New files start with this marker, ahead of any date stamp or ID.
                        sw.Write("Begin:"); //开始写入值
                        sw.Close();
                    }
                }
                catch (Exception ex)
                {
                    Logger.Write("CheckFile Error:" + ex);
                }
                finally
                {
                    if (fs != null)
                        fs.Close();
                }
            }
        }
        public static void ClearOldData(string fileName)
        {
            string fileData = ReadTxt(fileName);
            // Looks for the stamp of the date exactly one month ago; if that day has no stamp,
            // nothing is trimmed.
            int gbIndex = fileData.IndexOf(DateTime.Now.AddMonths(-1).ToString("yyyy年MM月dd日"));
            if (gbIndex != -1)
            {
                try
                {

                    // Keeps everything from that stamp to the end, so "Begin:A,<old
                    // stamp>,B,<today>," becomes "<old stamp>,B,<today>,".
                    string strResult = fileData.Substring(gbIndex, fileData.Length - gbIndex);
                    WriteWaybills(strResult, fileName);
                }
                catch (Exception)
                {

                }
            }
        }
    }
}
