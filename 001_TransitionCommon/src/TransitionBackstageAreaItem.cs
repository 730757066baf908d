/*
 * Wraps a BackstageAreaItem. SetText forwards the text, and Activate and Deactivate map to Select
 * and DeSelect; the other members keep the base defaults.
 */
using System.Linq;

namespace TransitionCommon {
	public class TransitionBackstageAreaItem : TransitionObjectBase {
		BackstageAreaItem bai = null;

		public TransitionBackstageAreaItem( object o )
			: base( o ) {
			this.bai = o as BackstageAreaItem;
		}

		public override void SetText( string text ) {
			bai.SetText( text );
		}

		public override void Activate() {
			bai.Select();
		}

		public override void Deactivate() {
			bai.DeSelect();
		}
	}
}
