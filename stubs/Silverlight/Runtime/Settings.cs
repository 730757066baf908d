// Silverlight stand-in: application settings kept in the real isolated storage; a plain replacement for the Silverlight runtime, not the real one.
using System;
using System.Collections.Generic;
using System.Globalization;

namespace System.IO.IsolatedStorage
{
    public sealed class IsolatedStorageSettings
    {
        const string FileName = "__LocalSettings";
        static IsolatedStorageSettings application;
        readonly Dictionary<string, object> values = new Dictionary<string, object>();

        IsolatedStorageSettings()
        {
            using (IsolatedStorageFile store = IsolatedStorageFile.GetUserStoreForApplication())
            {
                if (!store.FileExists(FileName)) return;
                using (var r = new StreamReader(new IsolatedStorageFileStream(FileName, FileMode.Open, FileAccess.Read, store)))
                    for (string line; (line = r.ReadLine()) != null;)
                    {
                        string[] p = line.Split('\t');
                        values[Uri.UnescapeDataString(p[0])] = p[1] == "" ? null : Convert.ChangeType(Uri.UnescapeDataString(p[2]), Type.GetType(p[1]), CultureInfo.InvariantCulture);
                    }
            }
        }

        public static IsolatedStorageSettings ApplicationSettings { get { return application ?? (application = new IsolatedStorageSettings()); } }

        internal static void Unload() { application = null; }

        /// <summary>
        /// Setting a value, Add and Remove write the file at once. The real settings keep changes
        /// in memory until Save is called or the application exits.
        /// </summary>
        public object this[string key] { get { return values[key]; } set { values[key] = value; Save(); } }
        public bool Contains(string key) { return values.ContainsKey(key); }
        public void Add(string key, object value) { values.Add(key, value); Save(); }
        public bool Remove(string key) { bool removed = values.Remove(key); Save(); return removed; }

        public void Save()
        {
            using (IsolatedStorageFile store = IsolatedStorageFile.GetUserStoreForApplication())
            using (var w = new StreamWriter(new IsolatedStorageFileStream(FileName, FileMode.Create, store)))
                foreach (KeyValuePair<string, object> v in values)
                    w.WriteLine(Uri.EscapeDataString(v.Key) + "\t" + (v.Value == null ? "" : v.Value.GetType().FullName) + "\t" +
                        Uri.EscapeDataString(Convert.ToString(v.Value, CultureInfo.InvariantCulture) ?? ""));
        }
    }
}
