/*
 * Thin XmlSerializer wrappers that turn XML text into an object of a given type, and back.
 */
using System;
using System.IO;
using System.Xml.Serialization;

namespace TransitionCommon {
	public static class Utility {
		public static object DeserializeFromString( string xml, Type type ) {
			// Deserialize throws on XML that does not match the type, and the caller must cast the
			// returned object.
			XmlSerializer serializer = new XmlSerializer( type );
			using ( StringReader reader = new StringReader( xml ) ) {
				return serializer.Deserialize( reader );
			}
		}

		public static string SerializeToString( object o ) {
			XmlSerializer serializer = new XmlSerializer( o.GetType() );
			using ( StringWriter writer = new StringWriter() ) {
				serializer.Serialize( writer, o );
				return writer.ToString();
			}
		}
	}
}
