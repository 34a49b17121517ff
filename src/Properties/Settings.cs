/*
 * Holds per-user settings, each with a default given as text, behind one shared instance reached
 * through Default. The settings cover the server and database names, connection strings, login,
 * the map and its program path, startup and logging flags, the form limit, the receiver port, two
 * saved name lists, and the positions and sizes of three forms. Save rewrites every value before
 * the base save so that defaults are written as well.
 */
using System.Collections.Specialized;
using System.Configuration;
using System.Drawing;

namespace ZaldeTro.Properties
{
    /// <summary>Пользовательские настройки программы</summary>
    public sealed class Settings : ApplicationSettingsBase
    {
        /// <summary>
        /// Synchronized wraps the single instance so that calls from several threads are
        /// serialized; every caller shares this one object through Default.
        /// </summary>
        private static readonly Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        /// <summary>
        /// Mono записывает только значения, заданные через сеттер: взятое по умолчанию значение (и
        /// пополняемые на месте списки NamesQuar, NamesTax) ушло бы в файл пустым
        /// </summary>
        public override void Save()
        {
            // Reading a property loads its stored value or its default, and assigning the value
            // back marks it as set.
            foreach (SettingsProperty property in Properties)
                this[property.Name] = this[property.Name];
            base.Save();
        }

        /// <summary>
        /// The defaults are text that the settings base converts to the property type: "False"
        /// becomes false, "10" becomes 10, and "1024, 700" becomes a Size of 1024 by 700.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("localhost")]
        public string Server { get { return (string)this["Server"]; } set { this["Server"] = value; } }

        [UserScopedSetting, DefaultSettingValue("Wood")]
        public string Database { get { return (string)this["Database"]; } set { this["Database"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string WoodConnectionString { get { return (string)this["WoodConnectionString"]; } set { this["WoodConnectionString"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string WoodkConnectionString { get { return (string)this["WoodkConnectionString"]; } set { this["WoodkConnectionString"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string TopolDataBaseConnection { get { return (string)this["TopolDataBaseConnection"]; } set { this["TopolDataBaseConnection"] = value; } }

        /// <summary>
        /// The getter casts with (bool), so the stored value must already be a bool.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("False")]
        public bool IsLogInfSave { get { return (bool)this["IsLogInfSave"]; } set { this["IsLogInfSave"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string Username { get { return (string)this["Username"]; } set { this["Username"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string Password { get { return (string)this["Password"]; } set { this["Password"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string Map { get { return (string)this["Map"]; } set { this["Map"] = value; } }

        [UserScopedSetting, DefaultSettingValue("qgis")]
        public string QGISPath { get { return (string)this["QGISPath"]; } set { this["QGISPath"] = value; } }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool IsNoMapStart { get { return (bool)this["IsNoMapStart"]; } set { this["IsNoMapStart"] = value; } }

        [UserScopedSetting, DefaultSettingValue("10")]
        public int MaxForms { get { return (int)this["MaxForms"]; } set { this["MaxForms"] = value; } }

        /// <summary>Порт, на котором программа принимает команды карты (карта слушает 57780)</summary>
        [UserScopedSetting, DefaultSettingValue("57781")]
        public int ReceiverPort { get { return (int)this["ReceiverPort"]; } set { this["ReceiverPort"] = value; } }

        /// <summary>
        /// The default is an XML-serialized empty string array, so the list starts empty rather
        /// than null, and callers can add names to it directly.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("<?xml version=\"1.0\" encoding=\"utf-16\"?><ArrayOfString xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" />")]
        public StringCollection NamesQuar { get { return (StringCollection)this["NamesQuar"]; } set { this["NamesQuar"] = value; } }

        [UserScopedSetting, DefaultSettingValue("<?xml version=\"1.0\" encoding=\"utf-16\"?><ArrayOfString xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" />")]
        public StringCollection NamesTax { get { return (StringCollection)this["NamesTax"]; } set { this["NamesTax"] = value; } }

        /// <summary>
        /// The three form location and size pairs are read back from "x, y" text; the "0, 0"
        /// default puts the form at the screen origin.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("0, 0")]
        public Point fMainLocation { get { return (Point)this["fMainLocation"]; } set { this["fMainLocation"] = value; } }

        [UserScopedSetting, DefaultSettingValue("1024, 700")]
        public Size fMainSize { get { return (Size)this["fMainSize"]; } set { this["fMainSize"] = value; } }

        [UserScopedSetting, DefaultSettingValue("0, 0")]
        public Point fTaxCardLoca { get { return (Point)this["fTaxCardLoca"]; } set { this["fTaxCardLoca"] = value; } }

        [UserScopedSetting, DefaultSettingValue("900, 650")]
        public Size fTaxCardSize { get { return (Size)this["fTaxCardSize"]; } set { this["fTaxCardSize"] = value; } }

        [UserScopedSetting, DefaultSettingValue("0, 0")]
        public Point fReportLocation { get { return (Point)this["fReportLocation"]; } set { this["fReportLocation"] = value; } }

        [UserScopedSetting, DefaultSettingValue("800, 600")]
        public Size fReportSize { get { return (Size)this["fReportSize"]; } set { this["fReportSize"] = value; } }
    }
}
