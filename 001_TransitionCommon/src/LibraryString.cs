/*
 * A named text entry deserialized from XML attributes.
 */
using System.Xml.Serialization;

namespace TransitionCommon {
	public class LibraryString {
		[XmlAttribute]
		public string Name { get; set; } = "";

		[XmlAttribute]
		public string Text { get; set; } = "";
	}
}
