/*
 * Maps one district name to another, so a search for the first name runs against the second.
 * GetSpecialDistrictTowns parses a pair string from SpecialDistrictSettings into a static
 * dictionary and reuses it on later calls. GetSpecialDistrictTown looks a name up in that
 * dictionary and returns the name unchanged when no pair matches.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace C5.Mdm.Client.Service.Common
{
    /// <summary>
    /// 获取特殊的区域
    /// </summary>
    public class GetSpecialDistrict
    {
        /// <summary>
        /// 特殊区域
        /// </summary>
        private static IDictionary<string, string> SpecialDistrict = null;

        /// <summary>
        /// 获取特殊区域(一个镇，一个区)
        /// </summary>
        /// <returns></returns>
        public static IDictionary<string, string> GetSpecialDistrictTowns()
        {
            // The cache is set only after a successful parse. An empty setting returns null
            // without caching, so the setting is read again on the next call.
            if (SpecialDistrict != null)
            {
                return SpecialDistrict;
            }
            else
            {
                //Settings（系统参数）-> SpecialDistrictSetting.config
                string specialDistrictTown = C5.Common.Client.SystemData.GetStringValue("SpecialDistrictTown", "0");

                //高新区,虎丘区;工业园区,吴中区
                string strSettingValue = SpecialDistrictSettings.Instance().GetString("高新区,虎丘区;工业园区,吴中区");
                if (!string.IsNullOrEmpty(specialDistrictTown) && specialDistrictTown != "0")
                {
                    // A system value other than empty or "0" is written into the settings only
                    // after strSettingValue was read, so this call still parses the earlier stored
                    // string.
                    SpecialDistrictSettings.Instance().SetValue(SpecialDistrictSettingKeys.SpecialDistrictTown, specialDistrictTown);
                }

                if (string.IsNullOrEmpty(strSettingValue))
                {
                    return null;
                }

                // The format is name,target pairs separated by semicolons: "A,B;C,D" gives A→B and
                // C→D. An item without a comma throws IndexOutOfRangeException, and a repeated
                // name makes Add throw; either way the cache stays unset.
                string[] items = strSettingValue.Split(';');
                IDictionary<string, string> sDistrict = new Dictionary<string, string>();
                if (items != null && items.Length > 0)
                {
                    foreach (string item in items)
                    {
                        string[] townItems = item.Split(',');
                        sDistrict.Add(townItems[0], townItems[1]);
                    }
                }

                SpecialDistrict = sDistrict;

                return SpecialDistrict;
            }
        }

        /// <summary>
        /// 获取特殊区域
        /// </summary>
        /// <param name="townName"></param>
        /// <returns></returns>
        public static string GetSpecialDistrictTown(string townName)
        {
            // A null map leaves every name unchanged.
            IDictionary<string, string> items = GetSpecialDistrictTowns();
            if (items != null)
            {
                if (items.ContainsKey(townName))
                {
                    return items[townName];
                }
            }
            return townName;
        }
    }
    /// <summary>
    /// SpecialDistrictSetting常量类
    /// </summary>
    public class SpecialDistrictSettingKeys
    {
        /// <summary>
        /// 特殊区域. .SpecialDistrictSettings
        /// </summary>
        public const string SpecialDistrictTown = "高新区,虎丘区;工业园区,吴中区";
    }
}
