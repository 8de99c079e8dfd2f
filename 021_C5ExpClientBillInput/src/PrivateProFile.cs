/*
 * Wraps the kernel32 INI profile functions to write a value, list the keys of a section, and read
 * one value. The read methods call ExistINIFile first, so a missing file surfaces as an exception
 * rather than a null result. Writes go straight to the API without that check.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;
using System.Collections;
using System.IO;

namespace C5.Exp.Client.BillInput
{
    public  class PrivateProFile
    {
        [DllImport("kernel32")]
        private static extern long WritePrivateProfileString(string section, string key, string val, string filePath);
        /// <summary>
        /// 检测文件是否存在
        /// 存在时返回true，否则产生异常
        /// </summary>
        /// <param name="path">文件路径，为空或者文件不存在产生异常</param>
        /// <returns>存在时返回true，否则产生异常</returns>
        public static bool ExistINIFile(string path)
        {
            // Throws NotImplementedException, not FileNotFoundException, for a missing path.
            // File.Exists returns false for a null or empty path, so those throw too.
            if (File.Exists(path))
            {
                return true;
            }
            else
                throw (new NotImplementedException("INI file: " + path + "  is not exist!"));
        }

        /// <summary>
        /// 写入INI文件，格式为：[sctions]
        ///                       key=value
        /// </summary>
        /// <param name="Path">要写入的文件路径</param>
        /// <param name="Section">段节点</param>
        /// <param name="Key">Key</param>
        /// <param name="Value">要写入的值</param>
        public static void IniWriteValue(string Section, string Key, string Value, string Path)
        {
            // The API's return value is discarded, so a failed write is not reported to the
            // caller.
            WritePrivateProfileString(Section, Key, Value, Path);
        }

        [DllImport("kernel32")]
        public static extern int GetPrivateProfileStringA(string segName, string keyName, string sDefault, byte[] buffer, int iLen,
        string fileName);
        /// <summary>
        /// 读取指定的Section的所有Key，并返回Key列表
        /// </summary>
        /// <param name="sectionName">section名字</param>
        /// <param name="path">ini文件路径</param>
        /// <returns>返回key列表</returns>
        public static ArrayList ReadKeys(string sectionName, string path)
        {
            if (ExistINIFile(path))
            {
                //Get all subKeys to bytes
                Byte[] buf = new Byte[5120];
                // Passing a null key makes the API fill the buffer with every key name in the
                // section, each followed by a zero byte. The size passed is 5119, one less than
                // the buffer length.
                int len = GetPrivateProfileStringA(sectionName, null, "", buf, buf.GetUpperBound(0), path);
                int i, j;
                ArrayList aryKey = new ArrayList();
                //Trans subKeys from bytes to string
                if (len > 0)
                {
                    i = 0;
                    j = 0;

                    // Each zero byte ends a name spanning buf[j..i-1], which is decoded with
                    // Encoding.Default, trimmed and kept only if non-empty; j then moves past the
                    // zero. Example: bytes "a\0bc\0" with len 5 give keys "a" and "bc".
                    for (i = 0; i < len; i++)
                    {
                        if (buf[i] == 0x00)
                        {
                            string key = System.Text.Encoding.Default.GetString(buf, j, i - j).Trim();
                            j = i + 1;
                            if (key != "")
                                aryKey.Add(key);
                        }
                    }
                }
                // A section with no keys, or an unknown section, gives len 0 and an empty list.
                return aryKey;
            }
            else
                return null;
        }

        [DllImport("kernel32")]
        private static extern int GetPrivateProfileString(string section,string key, string def, StringBuilder retVal,int size, string filePath);
        /// <summary>
        /// 读取INI文件中指定section下key的值
        /// 文件不存在时，抛出异常
        /// 没有找到section或key时返回字符串为空
        /// </summary>
        /// <param name="Path">要读取的文件路径</param>
        /// <param name="Section">section</param>
        /// <param name="Key">key</param>
        /// <returns>key的值</returns>
        public static string IniReadValue(string Section, string Key, string Path)
        {
            if (ExistINIFile(Path))
            {
                // Values longer than the 500-character buffer are cut short. A missing section or
                // key returns the empty default rather than null.
                StringBuilder temp = new StringBuilder(500);
                int i = GetPrivateProfileString(Section, Key, "", temp, 500, Path);
                return temp.ToString();
            }
            else
                return null;
        }
    }
}
