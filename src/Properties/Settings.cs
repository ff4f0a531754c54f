/*
 * Builds Settings.Default from two kinds of keys: the typed properties declared here, and keys
 * generated from arrKeys and added to the same property collection when the class is first used.
 * The generated keys copy ComPort's provider and attributes, so they load and save together with
 * the others. Every write passes the indexer, which keeps each key's declared type, so the
 * getters' casts hold.
 */
using System;
using System.Configuration;
using System.Drawing;

namespace Velderia.Properties {
    /// <summary>
    /// User settings: the named properties below and in Settings.Designer.cs, plus the keys the
    /// forms read and write only through the indexer (min/max and last alarm/relay values).
    /// </summary>
    internal sealed partial class Settings : ApplicationSettingsBase {

        /// <summary>
        /// Indexer-only keys: prefix, first and last number (-1: none), suffix, type and default.
        /// The last alarm/relay values default to numbers inside the settings dialogs' ranges.
        /// </summary>
        private static readonly object[,] arrKeys = {
            { "MxCh", 0, 6, "", typeof(string), "" },
            { "MnCh", 0, 6, "", typeof(string), "" },
            { "AlxMxCh", 0, 5, "", typeof(string), "" },
            { "AlxMnCh", 0, 5, "", typeof(string), "" },
            { "Adf", 1, 3, "C", typeof(string), "40" },
            { "Adf", 1, 3, "F", typeof(string), "104" },
            { "Rdf", 1, 3, "C", typeof(string), "45" },
            { "Rdf", 1, 3, "F", typeof(string), "113" },
            { "Adf", 4, 5, "", typeof(string), "1000" },
            { "Rdf", 4, 5, "", typeof(string), "1000" },
            { "Adf6", -1, -1, "C", typeof(string), "1" },
            { "Adf6", -1, -1, "F", typeof(string), "0.3" },
            { "Rdf6", -1, -1, "C", typeof(string), "1" },
            { "Rdf6", -1, -1, "F", typeof(string), "0.3" },
            { "AL", 0, 2, "C", typeof(string), "40" },
            { "AL", 0, 2, "F", typeof(string), "104" },
            { "RY", 0, 2, "C", typeof(string), "45" },
            { "RY", 0, 2, "F", typeof(string), "113" },
            { "AL3", -1, -1, "C", typeof(string), "1" },
            { "AL3", -1, -1, "F", typeof(string), "0.3" },
            { "RY3", -1, -1, "C", typeof(string), "1" },
            { "RY3", -1, -1, "F", typeof(string), "0.3" },
            { "AL", 4, 6, "", typeof(int), "1000" },
            { "RY", 4, 6, "", typeof(int), "1000" },
            { "AL7", -1, -1, "C", typeof(float), "1" },
            { "AL7", -1, -1, "F", typeof(float), "0.3" },
            { "RY7", -1, -1, "C", typeof(float), "1" },
            { "RY7", -1, -1, "F", typeof(float), "0.3" },
        };

        /// <summary>
        /// The static initializer runs MsAddKeys once, before Default can be read, so the generated
        /// keys already exist at the first access.
        /// </summary>
        private static Settings defaultInstance = MsAddKeys((Settings)Synchronized(new Settings()));

        public static Settings Default {
            get { return defaultInstance; }
        }

        private static Settings MsAddKeys(Settings s) {
            // ComPort is the pattern for every generated key; without it pattern is null and the
            // loop throws on the first key.
            SettingsProperty pattern = s.Properties["ComPort"];
            for (int k = 0; k < arrKeys.GetLength(0); k++) {
                // Each row yields one key per number from its first to its last number: { "Adf",
                // 1, 3, "C" } gives Adf1C, Adf2C and Adf3C, and a row of -1 to -1 runs once with
                // no number, so { "Adf6", -1, -1, "C" } gives Adf6C.
                for (int i = (int)arrKeys[k, 1]; i <= (int)arrKeys[k, 2]; i++) {
                    // The default is text turned into the key's type when read, so "1000" becomes
                    // the int 1000 for AL4; names must stay unique across rows, because adding an
                    // existing name to the collection throws.
                    s.Properties.Add(new SettingsProperty((string)arrKeys[k, 0] + (i < 0 ? "" : i.ToString()) + arrKeys[k, 3],
                        (Type)arrKeys[k, 4], pattern.Provider, false, arrKeys[k, 5],
                        SettingsSerializeAs.String, pattern.Attributes, false, false));
                }
            }
            // Reading LogPath here loads the saved settings; only an empty path, as on a first
            // run, is replaced by the KSM folder under Documents, which CPath(0) also creates.
            if (String.IsNullOrEmpty(s.LogPath))
                s.LogPath = ClsFiles.CPath(0);
            return s;
        }

        /// <summary>
        /// A value is stored as its key's type: FmMain32 writes its RPM keys (AL4, AL5, ...) as
        /// text where FmMain3c writes the same keys as numbers, and the decimal Fan* properties set ints.
        /// </summary>
        public override object this[string propertyName] {
            // Returns the stored object as it is; the property casts below depend on the setter
            // having kept each key's type.
            get { return base[propertyName]; }
            // IConvertible values are changed to the key's declared type: the string "500" written
            // to the int key AL4 stores 500, and 2.7 written to an int property stores 3 because
            // Convert rounds; a Color or null is not IConvertible and is stored unchanged.
            set { base[propertyName] = value is IConvertible ? Convert.ChangeType(value, Properties[propertyName].PropertyType) : value; }
        }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool AlwayTop {
            get { return (bool)this["AlwayTop"]; }
            set { this["AlwayTop"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool StartWin {
            get { return (bool)this["StartWin"]; }
            set { this["StartWin"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("True")]
        public bool StartOpen {
            get { return (bool)this["StartOpen"]; }
            set { this["StartOpen"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("True")]
        public bool Minimize {
            get { return (bool)this["Minimize"]; }
            set { this["Minimize"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("True")]
        public bool Chart {
            get { return (bool)this["Chart"]; }
            set { this["Chart"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool Logs {
            get { return (bool)this["Logs"]; }
            set { this["Logs"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("100")]
        public int Opacity {
            get { return (int)this["Opacity"]; }
            set { this["Opacity"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("5")]
        public int LogSec {
            get { return (int)this["LogSec"]; }
            set { this["LogSec"] = value; }
        }

        /// <summary>
        /// The defaults of ChartInterval, ChartType and ChartColor equal ClsChart's start values,
        /// so a fresh settings file and ClsChart agree.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("60")]
        public int ChartInterval {
            get { return (int)this["ChartInterval"]; }
            set { this["ChartInterval"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("0")]
        public int ChartType {
            get { return (int)this["ChartType"]; }
            set { this["ChartType"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("Red")]
        public Color ChartColor {
            get { return (Color)this["ChartColor"]; }
            set { this["ChartColor"] = value; }
        }

        /// <summary>
        /// The empty default is filled in by MsAddKeys when the instance is built.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")]
        public string LogPath {
            get { return (string)this["LogPath"]; }
            set { this["LogPath"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("KSM_Log")]
        public string LogName {
            get { return (string)this["LogName"]; }
            set { this["LogName"] = value; }
        }
    }
}
