/*
 * Adds menu layout attributes to an interactive item. Parent names the item whose submenu holds it
 * and is empty at top level.
 */
using System.Xml.Serialization;

namespace TransitionCommon {
	public class MenuItemMetaData : InteractiveItemMetaData {
		[XmlAttribute]
		public string Parent { get; set; } = "";

		[XmlAttribute]
		public double Width { get; set; }

		[XmlAttribute]
		public bool HasChildren { get; set; }

		[XmlAttribute]
		public string Shortcut { get; set; } = "";

		[XmlAttribute]
		public bool HasSeperator { get; set; }
	}
}
