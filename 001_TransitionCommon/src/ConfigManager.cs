/*
 * Downloads a zip of configuration resources, keeps it in memory, and serves XML text and icon
 * images out of it. LoadZIPResource resolves the address, resets the progress state and starts an
 * asynchronous read. Progress events update ProgressPercentage, and completion passes the stream
 * to ReadCompleted. ReadCompleted parses MetaData.xml, sets the shared font family and loads
 * library strings, and only then sets Loaded. Callers must wait for Loaded before using GetIcon or
 * ReadText, since both read from ResourceZIP.
 */
using System;
using System.IO;
using System.Net;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Windows.Resources;
using Mellelix.Silverlight.Controls;

namespace TransitionCommon {
	public static class ConfigManager {
		public static StreamResourceInfo ResourceZIP { get; private set; }
		public static ConfigMetaData MetaData { get; private set; }
		public static double ProgressPercentage { get; private set; }
		public static bool Loaded { get; private set; }

		public static string GetXMLURI( string key ) {
			// For example, key "Menu" gives "XML/Menu.xml", a path inside the zip.
			return "XML/" + key + ".xml";
		}

		public static void LoadZIPResource( string uri ) {
			Uri address = new Uri( uri, UriKind.RelativeOrAbsolute );
			// A relative address is resolved against the application's source URI.
			if ( !address.IsAbsoluteUri )
				address = new Uri( Application.Current.Host.Source, address );

			Loaded = false;
			ProgressPercentage = 0;
			WebClient client = new WebClient();
			client.DownloadProgressChanged += new DownloadProgressChangedEventHandler( client_DownloadProgressChanged );
			client.OpenReadCompleted += new OpenReadCompletedEventHandler( client_OpenReadCompleted );
			client.OpenReadAsync( address );
		}

		static void client_DownloadProgressChanged( object sender, DownloadProgressChangedEventArgs e ) {
			ProgressPercentage = e.ProgressPercentage;
		}

		static void client_OpenReadCompleted( object sender, OpenReadCompletedEventArgs e ) {
			ReadCompleted( e.Result );
		}

		public static void ReadCompleted( Stream zipStream ) {
			// a seekable copy: the zip is read again for every resource and copied to isolated storage on install
			MemoryStream zip = new MemoryStream();
			zipStream.CopyTo( zip );
			zip.Position = 0;
			ResourceZIP = new StreamResourceInfo( zip, "application/zip" );

			// MetaData.xml must be in the zip. Its FontFamily becomes the shared font before the
			// library strings load.
			MetaData = Utility.DeserializeFromString( ReadText( "XML/MetaData.xml" ), typeof( ConfigMetaData ) ) as ConfigMetaData;
			FontManager.FontFamily = new FontFamily( MetaData.FontFamily );
			LibraryStringManager.Load();

			ProgressPercentage = 100;
			Loaded = true;
		}

		public static ImageSource GetIcon( string path ) {
			StreamResourceInfo sri = Application.GetResourceStream( ResourceZIP, new Uri( path, UriKind.Relative ) );
			// A path missing from the zip gives null, which the button toolbar treats as no icon
			// and shows text instead.
			if ( sri == null )
				return null;

			BitmapImage image = new BitmapImage();
			image.SetSource( sri.Stream );
			return image;
		}

		internal static string ReadText( string path ) {
			StreamResourceInfo sri = Application.GetResourceStream( ResourceZIP, new Uri( path, UriKind.Relative ) );
			using ( StreamReader reader = new StreamReader( sri.Stream ) ) {
				return reader.ReadToEnd();
			}
		}
	}
}
