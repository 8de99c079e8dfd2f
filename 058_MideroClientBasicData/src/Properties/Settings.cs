/*
 * Holds this assembly's user-scoped settings through one shared, synchronized instance, with a
 * single boolean setting.
 */
namespace Midero.Client.BasicData.Properties
{
    /// <summary>
    /// 本程序集的用户设置（界面布局是否允许自定义）
    /// </summary>
    internal sealed class Settings : System.Configuration.ApplicationSettingsBase
    {
        /// <summary>
        /// Synchronized wraps the instance so reads and writes from several threads go through one
        /// lock-guarded object.
        /// </summary>
        private static readonly Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        /// <summary>
        /// 布局控件的自定义菜单开关（绑定到 AllowCustomizationMenu）
        /// </summary>
        [System.Configuration.UserScopedSetting]
        [System.Configuration.DefaultSettingValue("False")]
        public bool 禁止
        {
            // The indexer key must match the property name exactly, or the settings base cannot
            // find the stored value; with nothing stored, the default "False" is returned.
            get { return (bool)this["禁止"]; }
            set { this["禁止"] = value; }
        }
    }
}
