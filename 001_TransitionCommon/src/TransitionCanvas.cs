/*
 * Wraps a Canvas only so that clicks on it raise Click. Every other member keeps the base default.
 */
using System.Windows.Controls;
using System.Windows;

namespace TransitionCommon {
	public class TransitionCanvas : TransitionObjectBase {
		Canvas canvas = null;

		public TransitionCanvas( object o )
			: base( o ) {
			this.canvas = o as Canvas;
		}

	}
}
