// Stand-in for Silverlight's System.IO.IsolatedStorage.IsolatedStorageSettings.
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Text.Json;

namespace System.IO.IsolatedStorage
{
    /// <summary>
    /// A dictionary; Save writes the values of simple types, and the data members of data contract
    /// types with their type, to a file in the folder that ISOLATED_STORAGE_DIR names
    /// (default: ~/.isolated-storage), and they are read back as their types on the next start;
    /// other values live for the run.
    /// </summary>
    public sealed class IsolatedStorageSettings : Dictionary<string, object>
    {
        private static IsolatedStorageSettings _application;

        private IsolatedStorageSettings()
        {
        }

        public static IsolatedStorageSettings ApplicationSettings
        {
            get
            {
                if (_application == null)
                {
                    _application = new IsolatedStorageSettings();
                    if (File.Exists(FilePath))
                    {
                        foreach (string line in File.ReadAllLines(FilePath))
                        {
                            string[] f = line.Split('\t');
                            TypeCode code;
                            string text = Uri.UnescapeDataString(f[2]);
                            if (Enum.TryParse(f[1], out code))
                            {
                                _application[f[0]] = code == TypeCode.DateTime ? DateTime.Parse(text, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind) : Convert.ChangeType(text, code, CultureInfo.InvariantCulture);
                            }
                            else
                            {
                                Type type = Type.GetType(f[1], true);
                                object value = Activator.CreateInstance(type);
                                Dictionary<string, JsonElement> members = JsonSerializer.Deserialize<Dictionary<string, JsonElement>>(text);
                                foreach (PropertyInfo m in DataMembers(type))
                                {
                                    m.SetValue(value, members[m.Name].Deserialize(m.PropertyType));
                                }
                                _application[f[0]] = value;
                            }
                        }
                    }
                }
                return _application;
            }
        }

        private static string FilePath
        {
            get
            {
                string dir = Environment.GetEnvironmentVariable("ISOLATED_STORAGE_DIR") ?? Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ".isolated-storage");
                return Path.Combine(dir, "ApplicationSettings.txt");
            }
        }

        private static IEnumerable<PropertyInfo> DataMembers(Type type)
        {
            return type.GetProperties().Where(m => m.IsDefined(typeof(DataMemberAttribute)) && m.CanWrite);
        }

        public bool Contains(string key)
        {
            return ContainsKey(key);
        }

        /// <summary>
        /// Only an explicit Save writes the file in this stub. Silverlight also saves the
        /// application settings when the application closes.
        /// </summary>
        public void Save()
        {
            List<string> lines = new List<string>();
            foreach (KeyValuePair<string, object> p in this)
            {
                TypeCode code = Convert.GetTypeCode(p.Value);
                // Values of other types, such as lists, are silently left out of the file here.
                // Silverlight writes any value its data contract serializer can handle.
                if (code != TypeCode.Object && code != TypeCode.Empty)
                {
                    string text = code == TypeCode.DateTime ? ((DateTime)p.Value).ToString("o") : Convert.ToString(p.Value, CultureInfo.InvariantCulture);
                    lines.Add(p.Key + "\t" + code + "\t" + Uri.EscapeDataString(text));
                }
                else if (p.Value != null && p.Value.GetType().IsDefined(typeof(DataContractAttribute), false))
                {
                    string text = JsonSerializer.Serialize(DataMembers(p.Value.GetType()).ToDictionary(m => m.Name, m => m.GetValue(p.Value)));
                    lines.Add(p.Key + "\t" + p.Value.GetType().AssemblyQualifiedName + "\t" + Uri.EscapeDataString(text));
                }
            }
            Directory.CreateDirectory(Path.GetDirectoryName(FilePath));
            File.WriteAllLines(FilePath, lines);
        }
    }
}
