/*
 * Wraps a TextBox. SetText assigns the text and then applies fonts through FontManager.
 */
using System.Windows.Controls;
using Mellelix.Silverlight.Controls;

namespace TransitionCommon {
	public class TransitionTextBox : TransitionObjectBase {
		private TextBox textBox = null;

		public TransitionTextBox( object o )
			: base( o ) {
			this.textBox = o as TextBox;
		}

		public override void SetText( string text ) {
			this.textBox.Text = text;
			// This is called after the text is set, so it sees the new content.
			FontManager.SetTextBoxFonts(textBox);
		}
	}
}
