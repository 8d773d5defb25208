// Stand-in for Silverlight's System.IO.IsolatedStorage.IsolatedStorageSettings.
using System.Collections.Generic;
using System.Globalization;

namespace System.IO.IsolatedStorage
{
    /// <summary>
    /// A dictionary; Save writes the values of simple types to a file in the folder that
    /// ISOLATED_STORAGE_DIR names (default: ~/.isolated-storage), other values live for the run.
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
                            TypeCode code = (TypeCode)Enum.Parse(typeof(TypeCode), f[1]);
                            string text = Uri.UnescapeDataString(f[2]);
                            _application[f[0]] = code == TypeCode.DateTime ? DateTime.Parse(text, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind) : Convert.ChangeType(text, code, CultureInfo.InvariantCulture);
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

        public bool Contains(string key)
        {
            return ContainsKey(key);
        }

        public void Save()
        {
            List<string> lines = new List<string>();
            foreach (KeyValuePair<string, object> p in this)
            {
                TypeCode code = Convert.GetTypeCode(p.Value);
                if (code != TypeCode.Object && code != TypeCode.Empty)
                {
                    string text = code == TypeCode.DateTime ? ((DateTime)p.Value).ToString("o") : Convert.ToString(p.Value, CultureInfo.InvariantCulture);
                    lines.Add(p.Key + "\t" + code + "\t" + Uri.EscapeDataString(text));
                }
            }
            Directory.CreateDirectory(Path.GetDirectoryName(FilePath));
            File.WriteAllLines(FilePath, lines);
        }
    }
}
