/*
 * A named, XML-serialized list of steps, each naming an item and a command type. Played lets the
 * presenter signal the end of a run through PropertyChanged, using the name Items.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;

namespace TransitionCommon {
	public class TransitionSequence : INotifyPropertyChanged {
		[XmlAttribute]
		public string Name { get; set; } = "";

		[XmlAttribute]
		public string MenuItemText { get; set; } = "";

		public List<TransitionSequenceItem> Items { get; set; } = new List<TransitionSequenceItem>();

		public event PropertyChangedEventHandler PropertyChanged;

		// raised by the presenter once the sequence has played to its end
		internal void Played() {
			if ( PropertyChanged != null )
				PropertyChanged( this, new PropertyChangedEventArgs( "Items" ) );
		}
	}

	public class TransitionSequenceItem {
		[XmlAttribute]
		public string Name { get; set; } = "";

		[XmlAttribute]
		public TransitionCommandType CommandType { get; set; }
	}
}
