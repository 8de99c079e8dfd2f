/*
 * Maps raw column keys to canonical column names through a shared static table, and uses that
 * mapping to search lists of names. CompanyColumn fills the table through AddDictionary the first
 * time it finds it empty, then answers lookups from it. IsColumn and GetTableColumn run each list
 * entry through CompanyColumn and compare the result with the wanted name. Each method passes any
 * exception to ExceptionHelper.HandleException with PolicyEmnu.OnlyMessage and then returns a
 * fallback value.
 */
using C5.CRM.Common;

using System;
using System.Collections.Generic;
using System.Windows.Forms;

using NORRAREL.Framework.Client.DataAccess;
using NORRAREL.Framework.Core;
using System.Runtime.CompilerServices;

namespace C5.CRM.Client.Ord
{
    public class CompanyColumnName
    {
        /// <summary>
        /// Shared by every caller for the life of the process; it stays empty until CompanyColumn
        /// first runs.
        /// </summary>
        private static Dictionary<string, string> dictionary = new Dictionary<string, string>();

        /// <summary>
        /// Stops at the first entry whose mapping equals columnName. The comparison is ordinal and
        /// case-sensitive. A null list throws inside the try and ends as false once the handler has
        /// run.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool IsColumn(List<string> columns, string columnName)
        {
            try
            {
                foreach (string data in columns)
                {
                    if (CompanyColumn(data) == columnName)
                    {
                        return true;
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionHelper.HandleException(ex, PolicyEmnu.OnlyMessage);
            }
            return false;
        }

        /// <summary>
        /// Same scan as IsColumn, but it returns the raw list entry whose mapping matches, so
        /// callers recover the original name; no match or a caught exception gives an empty string
        /// rather than null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetTableColumn(List<string> columns, string columnName)
        {
            try
            {
                foreach (string data in columns)
                {
                    if (CompanyColumn(data) == columnName)
                    {
                        return data;
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionHelper.HandleException(ex, PolicyEmnu.OnlyMessage);
            }
            return "";
        }


        /// <summary>
        /// A repeated key is skipped without error, so the first add for a key wins and the order
        /// of the calls in CompanyColumn decides the mapping.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void AddDictionary(string key, string value)
        {
            try
            {
                if (dictionary == null)
                {
                    dictionary = new Dictionary<string, string>();
                }
                if (!dictionary.ContainsKey(key))
                {
                    dictionary.Add(key, value);
                }
            }
            catch (Exception ex)
            {
                ExceptionHelper.HandleException(ex, PolicyEmnu.OnlyMessage);
            }
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string CompanyColumn(string columnName)
        {
            try
            {
                // The table is filled only when it is empty, so later calls skip straight to the
                // lookup; AddDictionary recreates a null table on the first add.
                if ((dictionary == null) || (dictionary.Count == 0))
                {
                    // Several keys share one value: the keys on this line and the next two map to
                    // the same string, and the next line maps that string to itself, so an alias
                    // and its canonical name resolve alike.
                    AddDictionary(_Project.DwCN("XsU[U\\[XUm"), _Project.DwCN("XsU[U\\[XUmURdUXZ"));
                    AddDictionary(_Project.DwCN("XsU[U\\[XUmURdUXZ"), _Project.DwCN("XsU[U\\[XUmURdUXZ"));
                    AddDictionary(_Project.DwCN("XsU[U\\[XUmVQZXjWYIZ"), _Project.DwCN("XsU[U\\[XUmURdUXZ"));
                    AddDictionary(_Project.DwCN("XsU[U\\[XUmWmfUI_V_Y"), _Project.DwCN("XsU[U\\[XUmWmfUI_V_YJW"));
                    AddDictionary(_Project.DwCN("XsU[U\\[XUm[[VZo_ZkUm"), _Project.DwCN("XsU[U\\[XUm[[VZo_ZkUmGIZcZX_V_"));
                    AddDictionary(_Project.DwCN("XsU[U\\[XUm[[VZo_ZkUmGIZcZX_V_"), _Project.DwCN("XsU[U\\[XUm[[VZo_ZkUmGIZcZX_V_"));
                    AddDictionary(_Project.DwCN("XsU[U\\[XUm\\d^]gWo[WnPWURdE"), _Project.DwCN("XsU[U\\[XUm\\d^]gWo[WnPWURdE"));
                    AddDictionary(_Project.DwCN("XsU[U\\[XUm^YVm"), _Project.DwCN("XsU[U\\[XUm^YVm"));
                    AddDictionary(_Project.DwCN("XsU[U\\[XUm^YVo]m"), _Project.DwCN("XsU[U\\[XUm^YVm"));
                    AddDictionary(_Project.DwCN("XsU[U\\[XUm_fZo_]UPMURZgY]"), _Project.DwCN("XsU[U\\[XUm_fZo_]UPMURZgY]HdfUXU_"));
                    AddDictionary(_Project.DwCN("XsU[U\\[XUma^X]lXmJWXWc\\_URdWpWm"), _Project.DwCN("XsU[U\\[XUma^X]lXmJWXWc\\_URdWpWm"));
                    AddDictionary(_Project.DwCN("XsU[U\\[XUma^X]lXm"), _Project.DwCN("XsU[U\\[XUma^X]lXmJWXWc\\_URdWpWm"));
                    AddDictionary(_Project.DwCN("XsU[U\\[XUmbV^]j_gT]m"), _Project.DwCN("XsU[U\\[XUma^X]lXmJWXWc\\_URdWpWm"));
                    AddDictionary(_Project.DwCN("XsU[U\\[XUmeVb]mURdIVg\\VRP[U"), _Project.DwCN("XsU[U\\[XUmeVb]mURdIVg\\VRP[U"));
                    AddDictionary(_Project.DwCN("XsU[U\\[XUmeVb]m"), _Project.DwCN("XsU[U\\[XUmeVb]mURdIVg\\VRP[U"));
                    AddDictionary(_Project.DwCN("XsU[U\\[XUmh[VP_]UPWURdE"), _Project.DwCN("XsU[U\\[XUmeVb]mURdIVg\\VRP[U"));
                    AddDictionary(_Project.DwCN("XsU[U\\[XUmkfUh[_WUU_YmVQZXjWYIZ"), _Project.DwCN("XsU[U\\[XUmkfUh[_WUU_YmVQZXjWYIZ"));
                }
                // A key outside the table falls through to null; a null columnName makes
                // ContainsKey throw ArgumentNullException, which is handled and also ends in null.
                if (dictionary.ContainsKey(columnName))
                {
                    return dictionary[columnName];
                }
            }
            catch (Exception ex)
            {
                ExceptionHelper.HandleException(ex, PolicyEmnu.OnlyMessage);
            }
            return null;
        }
    }
}
