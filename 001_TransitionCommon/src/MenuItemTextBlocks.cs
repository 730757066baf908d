/*
 * Turns a menu item's text into a TextBlock that shows its mnemonic.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using Mellelix.Silverlight.Controls;

namespace TransitionCommon {
	public class MenuItemTextBlocks {
		private MenuItemMetaData mi = null;

		public MenuItemTextBlocks( MenuItemMetaData mi, string culture ) {
			this.mi = mi;
		}

		// the letter after '&' is the mnemonic and is underlined
		public TextBlock TextAsTextBlock() {
			TextBlock tb = new TextBlock();
			// Fonts set on the block carry over to every inline run added below.
			FontManager.SetTextBlockFonts( tb );
			string text = mi.Text;
			// Only the first '&' counts. "&File" gives the runs "", an underlined "F" and "ile",
			// and the '&' itself is dropped.
			int i = text.IndexOf( '&' );
			if ( i < 0 ) {
				tb.Text = text;
				return tb;
			}

			Run before = new Run();
			before.Text = text.Substring( 0, i );
			Run key = new Run();
			key.Text = text.Substring( i + 1, 1 );
			key.TextDecorations = TextDecorations.Underline;
			Run after = new Run();
			after.Text = text.Substring( i + 2 );
			tb.Inlines.Add( before );
			tb.Inlines.Add( key );
			tb.Inlines.Add( after );
			return tb;
		}
	}
}
