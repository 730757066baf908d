/*
 * XML-serialized settings read from MetaData.xml, holding the font family name.
 */
using System.Xml.Serialization;

namespace TransitionCommon {
	public class ConfigMetaData {
		[XmlAttribute]
		public string FontFamily { get; set; } = "";
	}
}
