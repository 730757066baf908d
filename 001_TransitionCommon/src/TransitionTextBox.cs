using System.Windows.Controls;
using Mellelix.Silverlight.Controls;

namespace TransitionCommon {
	public class TransitionTextBox : TransitionObjectBase {
		private TextBox ltb = null;

		public TransitionTextBox( object o )
			: base( o ) {
			this.ltb = o as TextBox;
		}

		public override void SetText( string text ) {
			this.ltb.Text = text;
			FontManager.SetTextBoxFonts(ltb);
		}
	}
}
