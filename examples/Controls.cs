// Example of 002's own calls that the app does not make: a document package, an AppVersion, a named brush, a hex colour, the page's clipboard.
#:project ../002_MellelixSilverlightControls/Mellelix.Silverlight.Controls.csproj
#:property PublishAot=false
using System;
using System.Collections.Generic;
using System.IO.IsolatedStorage;
using System.Linq;
using System.Windows.Media;
using Mellelix.Silverlight.Controls;
using Mellelix.Silverlight.Controls.OpenOfficeXML.WordProcessing;

namespace Mellelix.Silverlight.Controls.Examples
{
    public class Controls
    {
        public static void Main()
        {
            // a new document package in isolated storage: Document1.docx, then Document2.docx, ...
            IsolatedStorageFile isoStore = IsolatedStorageFile.GetUserStoreForApplication();
            // These names are taken before saving. The Except below then keeps only the folders
            // that Save added, so packages left by earlier runs are not listed.
            List<string> before = new List<string>(isoStore.GetDirectoryNames("Document*"));
            Document document = new Document();
            document.CreateNew();
            document.Save();
            foreach (string name in isoStore.GetDirectoryNames("Document*").Except(before))
                List(isoStore, name);

            AppVersion version = new AppVersion("14.0");
            Console.WriteLine("AppVersion \"14.0\": {0} (major {1}, minor {2})", version, version.Major, version.Minor);

            // The cast assumes GetBrush returns a LinearGradientBrush for this key; any other
            // brush type throws InvalidCastException here.
            LinearGradientBrush brush = (LinearGradientBrush)Helper.GetBrush(LinearGradientBrushes.LargeButtonHighlight);
            Console.WriteLine("LinearGradientBrushes.LargeButtonHighlight: {0} to {1}, stops {2}", brush.StartPoint, brush.EndPoint,
                string.Join(" ", brush.GradientStops.Select(stop => stop.Offset + " " + stop.Color)));

            // The second string has five digits instead of six. Only ArgumentOutOfRangeException
            // is caught and printed; any other exception ends Main.
            foreach (string hex in new string[] { "#FF8000", "#12345" })
            {
                try
                {
                    Console.WriteLine("HexToColor \"{0}\": {1}", hex, Helper.HexToColor(hex));
                }
                catch (ArgumentOutOfRangeException e)
                {
                    Console.WriteLine("HexToColor \"{0}\": {1}", hex, e.Message);
                }
            }

            Clipboard.SetText("Copied from the example");
            Console.WriteLine("Clipboard: \"{0}\"", Clipboard.GetText());
        }

        // the folder and, below it, its folders and part files
        static void List(IsolatedStorageFile isoStore, string path)
        {
            Console.WriteLine(path + "/");
            foreach (string file in isoStore.GetFileNames(path + "/*"))
                Console.WriteLine(path + "/" + file);
            foreach (string folder in isoStore.GetDirectoryNames(path + "/*"))
                List(isoStore, path + "/" + folder);
        }
    }
}
