/*
 * Holds one shared SQLite helper for each of the three local databases, all located in a db folder
 * beside the executing assembly. The helpers are built once in the static constructor, and the
 * accessors always return those same instances.
 */
using System;
using System.Reflection;

namespace C5.ExpImage.Client.Service
{
    public class SQLiteFactory
    {       
        /// <summary>
        /// Readonly: these fields are never reassigned, so disposing a helper does not replace it.
        /// </summary>
        private static readonly SQLiteHelper basicDataDB;

        private static readonly SQLiteHelper waybillInputDB;

        private static readonly SQLiteHelper imgInputDB;

        static SQLiteFactory()
        {
            basicDataDB = new SQLiteHelper(GetPath, "basicDataDB.db");

            waybillInputDB = new SQLiteHelper(GetPath, "waybillInputDB.db");

            imgInputDB = new SQLiteHelper(GetPath, "imgInputDB.db");
        }

        /// <summary>
        /// 基础数据库
        /// </summary>
        /// <returns></returns>
        public static SQLiteHelper BasicDataDB()
        {
            return basicDataDB;
        }

        /// <summary>
        /// 运单输入数据库
        /// </summary>
        /// <returns></returns>
        public static SQLiteHelper WaybillInputDB()
        {
            return waybillInputDB;
        }

        /// <summary>
        /// 影像单集合输入数据库
        /// </summary>
        /// <returns></returns>
        public static SQLiteHelper ImgInputDB()
        {
            return imgInputDB;
        }

        public static string GetPath
        {
            get
            {
                Assembly assembly = Assembly.GetExecutingAssembly();

                // Keeps the assembly path up to and including its last backslash and appends db\;
                // for example, C:\App\bin\Client.dll gives C:\App\bin\db\.
                string path = assembly.Location.Substring(0, assembly.Location.LastIndexOf("\\") + 1) + "db\\";

                return path;
            }
        }
    }
}
