/*
 * Keeps a per-install INI file in the application root and reads or writes its values through the
 * Windows profile-string API. The static constructor runs on first use of the class. It extracts
 * the embedded default INI when the file is missing, then caches Setting/NetType in NetType. Other
 * classes test that value to choose which download URL to use.
 */
using System.Text;
using System.IO;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace C5.Framework.Client.Updater
{
    public static class ConfigLocal
    {
       /// <summary>
       /// Field initializers run before the static constructor body, so the path is fixed before
       /// extraction and stays the same for the process.
       /// </summary>
       public static string inipath = Path.Combine(FileHelper.ApplicationRootPath, "连接方式.ini");

       //保存网络 
       public static string NetType;

       [DllImport("kernel32")]
       private static extern long WritePrivateProfileString(string section, string key,
            string val, string filePath);
       [DllImport("kernel32")]
       private static extern int GetPrivateProfileString(string section, string key,
            string def, StringBuilder retVal, int size, string filePath);


       [MethodImpl(MethodImplOptions.NoInlining)]
       static ConfigLocal()
       {
           try
           {
               // Only an absent file is recreated from the embedded resource; an existing file,
               // even an edited one, is kept as it is.
               if (!File.Exists(inipath))
               {
                   Assembly asm = Assembly.GetExecutingAssembly();
                   using (Stream s = asm.GetManifestResourceStream("C5.Framework.Client.Updater.连接方式.ini"))
                   {
                       using (FileStream fs = new FileStream(inipath, FileMode.Create, FileAccess.Write, FileShare.None))
                       {
                           byte[] read = new byte[1024];
                           int count = 0;
                           while ((count = s.Read(read, 0, 1024)) > 0)
                           {
                               fs.Write(read, 0, count);
                           }

                           fs.Close();
                           s.Close();
                       }
                   }
               }
           }
           catch
           {
               // Any failure during extraction shows this message and returns before NetType is
               // read. NetType then stays null, which every NetType == "Tel" test treats as the
               // non-"Tel" case.
               MessageBox.Show("某些组件需要系统管理员权限修改，请尝试以管理员身份运行本程序！");
               return;
           }

           NetType = ConfigLocal.IniReadValue("Setting", "NetType");

       }

       /// <summary>
       /// 写INI文件
       /// </summary>
       /// <param name="Section"></param>
       /// <param name="Key"></param>
       /// <param name="Value"></param>
       [MethodImpl(MethodImplOptions.NoInlining)]
       public static void IniWriteValue(string Section, string Key, string Value)
       {
           ConfigLocal.WritePrivateProfileString(Section, Key, Value, inipath);
       }

       /// <summary>
       /// 读INI文件
       /// </summary>
       /// <param name="Section"></param>
       /// <param name="Key"></param>
       /// <returns></returns>
       [MethodImpl(MethodImplOptions.NoInlining)]
       public static string IniReadValue(string Section, string Key)
       {
           // The buffer holds at most 499 characters plus the terminator. A missing section or key
           // leaves it empty, so the method returns "".
           StringBuilder temp = new StringBuilder(500);
           try
           {
               ConfigLocal.GetPrivateProfileString(Section, Key, "", temp, 500, inipath);
           }
           catch (System.DllNotFoundException)
           {
               // 没有 kernel32（Mono）：逐行读取 INI 文件
               string section = null;
               // A bracketed line sets the current section. A key=value line matches only inside
               // the requested section, with names compared case-insensitively, and the first
               // match wins. Example: under [Setting], "NetType = Tel" returns "Tel".
               foreach (string line in File.ReadAllLines(inipath, Encoding.Default))
               {
                   string l = line.Trim();
                   int eq = l.IndexOf('=');
                   if (l.StartsWith("[") && l.EndsWith("]"))
                       section = l.Substring(1, l.Length - 2).Trim();
                   else if (eq > 0 && string.Equals(section, Section, System.StringComparison.OrdinalIgnoreCase) && string.Equals(l.Substring(0, eq).Trim(), Key, System.StringComparison.OrdinalIgnoreCase))
                       return l.Substring(eq + 1).Trim();
               }
           }
           return temp.ToString();
       }
    }
}
