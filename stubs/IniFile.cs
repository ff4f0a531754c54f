// Stand-in for the outside single-file INI class the settings dialogs use (no NuGet package
// serves this API): sections and keys made on demand, names compared ignoring case, read from
// and written to plain INI text.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Velderia
{
    public struct IniValue
    {
        private readonly string value;

        public IniValue(string value)
        {
            this.value = value;
        }

        public static implicit operator IniValue(string s)
        {
            return new IniValue(s);
        }

        public override string ToString()
        {
            return value ?? "";
        }
    }

    public class IniSection
    {
        private readonly Dictionary<string, IniValue> values =
            new Dictionary<string, IniValue>(StringComparer.OrdinalIgnoreCase);
        internal readonly List<string> Keys = new List<string>();

        public IniValue this[string key]
        {
            get
            {
                IniValue v;
                return values.TryGetValue(key, out v) ? v : new IniValue("");
            }
            set
            {
                if (!values.ContainsKey(key))
                    Keys.Add(key);
                values[key] = value;
            }
        }
    }

    public class IniFile
    {
        private readonly Dictionary<string, IniSection> sections =
            new Dictionary<string, IniSection>(StringComparer.OrdinalIgnoreCase);
        private readonly List<string> names = new List<string>();

        public IniSection this[string section]
        {
            get
            {
                IniSection s;
                if (!sections.TryGetValue(section, out s))
                {
                    s = new IniSection();
                    sections[section] = s;
                    names.Add(section);
                }
                return s;
            }
        }

        /// <summary>
        /// Reads "[section]" and "key=value" lines; append = false drops what was held before.
        /// </summary>
        public void Load(string path, bool append)
        {
            if (!append)
            {
                sections.Clear();
                names.Clear();
            }
            IniSection current = this[""];
            foreach (string raw in File.ReadAllLines(path))
            {
                string line = raw.Trim();
                if (line.Length == 0 || line.StartsWith(";"))
                    continue;
                if (line.StartsWith("[") && line.EndsWith("]"))
                    current = this[line.Substring(1, line.Length - 2)];
                else if (line.Contains("="))
                {
                    int i = line.IndexOf('=');
                    current[line.Substring(0, i).Trim()] = line.Substring(i + 1).Trim();
                }
            }
        }

        public void Save(string path, FileMode mode)
        {
            StringBuilder sb = new StringBuilder();
            foreach (string name in names)
            {
                IniSection s = sections[name];
                if (s.Keys.Count == 0)
                    continue;
                if (name != "")
                    sb.AppendLine("[" + name + "]");
                foreach (string key in s.Keys)
                    sb.AppendLine(key + "=" + s[key].ToString());
                sb.AppendLine();
            }
            using (FileStream fs = new FileStream(path, mode, FileAccess.Write))
            using (StreamWriter sw = new StreamWriter(fs))
                sw.Write(sb.ToString());
        }
    }
}
