/*
 * Holds the special-district setting as a lazily created, process-wide singleton over the Settings
 * base. It reads SpecialDistrictSettings.config and carries a one-row default table.
 */
using NORRAREL.Framework.Client.CoreManager;

namespace C5.Mdm.Client.Service.Common
{
    /// <summary>
    /// 特殊区县类
    /// </summary>
    public class SpecialDistrictSettings : Settings
    {
        private static readonly object lockHelper = new object();
        /// <summary>
        /// volatile lets the unlocked null check in Instance see a fully assigned reference, and
        /// the lock makes sure only one instance is constructed.
        /// </summary>
        private static volatile SpecialDistrictSettings _instance;

        private SpecialDistrictSettings()
        {
            this.ConfigName = "SpecialDistrictSettings.config";
            this.m_defaultValues = SpecialDistrictSettingDefaults.Values;
            this.m_filePath = this.GetFilePath();
            // Runs last, after the name, defaults and file path are assigned.
            this.Read();
        }

        /// <summary>
        /// Instances this instance.
        /// </summary>
        /// <returns></returns>
        public static SpecialDistrictSettings Instance()
        {
            if (_instance == null)
            {
                lock (lockHelper)
                {
                    if (_instance == null)
                    {
                        _instance = new SpecialDistrictSettings();
                    }
                }
            }
            return _instance;
        }

        /// <summary>
        /// Sets the defaults value.
        /// </summary>
        /// <param name="settings">The settings.</param>
        protected static void SetDefaultsValue(SpecialDistrictSettings settings)
        {
            settings.SetValue(SpecialDistrictSettingKeys.SpecialDistrictTown, "高新区,虎丘区;工业园区,吴中区");
        }

        /// <summary>
        /// 读取默认值
        /// </summary>
        public sealed class SpecialDistrictSettingDefaults
        {
            /// <summary>
            /// Each row holds a key and its default value. The single row pairs the
            /// SpecialDistrictTown key with a string equal to that key's own text.
            /// </summary>
            public static string[,] Values =
            {
                {SpecialDistrictSettingKeys.SpecialDistrictTown, "高新区,虎丘区;工业园区,吴中区"}
            };
        }
    }
}
