/*
 * Wraps a TextBlock. SetText assigns the text and then applies fonts through FontManager.
 */
using System.Windows.Controls;
using Mellelix.Silverlight.Controls;
using System.Windows;

namespace TransitionCommon {
	public class TransitionTextBlock : TransitionObjectBase {
		private TextBlock tb = null;

		public TransitionTextBlock( object o )
			: base( o ) {
			this.tb = o as TextBlock;
		}

		public override void SetText( string text ) {
			this.tb.Text = text;
			// This runs after every text assignment, so FontManager sees the new text.
			FontManager.SetTextBlockFonts(tb);
		}

	}
}
