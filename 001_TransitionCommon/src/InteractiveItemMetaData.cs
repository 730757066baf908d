/*
 * Describes one named interactive item as read from XML attributes. At run time it also carries
 * the control and transition object bound to that item. Those two are plain fields, not
 * serialized, and are set by the toolbars and views once the controls exist.
 */
using System.Windows;
using System.Xml.Serialization;

namespace TransitionCommon {
	public class InteractiveItemMetaData {
		private DependencyObject control = null;
		private ITransitionObject transObj = null;

		public InteractiveItemMetaData() {
		}

		public InteractiveItemMetaData( string name, string text, string iconName, string toolTip, ToolTipTypes toolTipType ) {
			Name = name;
			Text = text;
			IconName = iconName;
			ToolTip = toolTip;
		}

		[XmlAttribute]
		public string Name { get; set; } = "";

		[XmlAttribute]
		public string Text { get; set; } = "";

		[XmlAttribute]
		public string IconName { get; set; } = "";

		[XmlAttribute]
		public string ToolTip { get; set; } = "";

		public void SetControl( DependencyObject control ) {
			this.control = control;
		}

		public DependencyObject GetControl() {
			return control;
		}

		public void SetTransObj( ITransitionObject transObj ) {
			this.transObj = transObj;
		}

		public ITransitionObject GetTransObj() {
			return transObj;
		}
	}
}
