/*
 * Holds the preferences, which are read from and written to UserSetting.xml with XmlSerializer,
 * plus SystemSetting for the application-scoped values. Setting.UserSetting stays null until Load
 * succeeds.
 */
using System.Configuration;
using System.IO;
using System.Xml.Serialization;

namespace MyLauncher
{
    /// <summary>
    /// The preferences (UserSetting.xml beside the exe) and the fixed system settings.
    /// </summary>
    public static class Setting
    {
        // The folder of MyLauncher.exe, which also holds Database.sql and MyLauncher.db
        public static readonly string BasePath = Path.GetDirectoryName(typeof(Setting).Assembly.Location);

        /// <summary>
        /// Static field initializers run in textual order, so BasePath above is already set here.
        /// </summary>
        public static string UserSettingPath = Path.Combine(BasePath, "UserSetting.xml");

        public static UserSetting UserSetting { get; set; }

        public static SystemSetting SystemSetting { get; } = new SystemSetting();

        public static void Load()
        {
            var serializer = new XmlSerializer(typeof(UserSetting));
            // StreamReader throws when the file is missing, so startup fails without
            // UserSetting.xml. On success the whole object is replaced.
            using (var reader = new StreamReader(UserSettingPath))
            {
                UserSetting = (UserSetting)serializer.Deserialize(reader);
            }
        }

        public static void Save()
        {
            var serializer = new XmlSerializer(typeof(UserSetting));
            // StreamWriter creates the file or overwrites it entirely.
            using (var writer = new StreamWriter(UserSettingPath))
            {
                serializer.Serialize(writer, UserSetting);
            }
        }
    }

    /// <summary>
    /// Each value comes from the application configuration and falls back to its
    /// DefaultSettingValue, such as 3 for RowCount. The getters are read-only.
    /// </summary>
    public sealed class SystemSetting : ApplicationSettingsBase
    {
        [ApplicationScopedSetting, DefaultSettingValue("10")]
        public int ColCount => (int)this["ColCount"];

        [ApplicationScopedSetting, DefaultSettingValue("3")]
        public int RowCount => (int)this["RowCount"];

        [ApplicationScopedSetting, DefaultSettingValue("10")]
        public int LevelCount => (int)this["LevelCount"];

        [ApplicationScopedSetting, DefaultSettingValue("未設定")]
        public string NoSetString => (string)this["NoSetString"];

        [ApplicationScopedSetting, DefaultSettingValue(".lnk")]
        public string LinkExtra => (string)this["LinkExtra"];
    }
}
