using System.Windows.Controls;
using System.Windows;

namespace TransitionCommon {
	public class TransitionCanvas : TransitionObjectBase {
		Canvas c = null;

		public TransitionCanvas( object o )
			: base( o ) {
			this.c = o as Canvas;
		}

	}
}
