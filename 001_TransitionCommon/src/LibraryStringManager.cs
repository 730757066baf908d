/*
 * Loads a list of named strings from the configured resource package and answers lookups by name.
 * Load must run before lookups can find anything, since the list starts empty.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Resources;
using System.IO;
using System.Runtime.Serialization.Json;


namespace TransitionCommon
{
    public sealed class LibraryStringManager
    {
        private static List<LibraryString> libraryStrings = new List<LibraryString>();


        public static void Load()
        {
            String uri = ConfigManager.GetXMLURI("ApplicationStrings");
            StreamResourceInfo info = Application.GetResourceStream(ConfigManager.ResourceZIP, new Uri(uri, UriKind.Relative));
            string data = "";
            using (StreamReader reader = new StreamReader(info.Stream))
            {
                data = reader.ReadToEnd();
            }

            // The whole list is replaced rather than merged, so calling Load again discards
            // earlier entries.
            libraryStrings = Utility.DeserializeFromString(data, libraryStrings.GetType()) as List<LibraryString>;
        }

        public static string GetStringByName(string name)
        {
            LibraryString ls = GetLibraryStringByName(name);
            // A missing name yields an empty string, not null.
            return ls == null ? string.Empty : ls.Text;
        }

        public static LibraryString GetLibraryStringByName(string name)
        {
            // Matching is exact and case-sensitive, and the first entry wins when names repeat.
            return libraryStrings.FirstOrDefault(x => x.Name.Equals(name));
        }

    }
}
