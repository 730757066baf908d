/*
 * A list entry control: a text caption laid over a highlight border in one grid. Select and
 * DeSelect only toggle the border's visibility, and SetText applies the shared font settings after
 * setting the text.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Mellelix.Silverlight.Controls;

namespace TransitionCommon {
	// one entry of the backstage's left-hand list: its caption, highlighted while selected
	public class BackstageAreaItem : UserControl {
		private Border selection = new Border();
		private TextBlock caption = new TextBlock();

		public BackstageAreaItem() {
			selection.Background = new SolidColorBrush( Color.FromArgb( 255, 255, 226, 138 ) );
			selection.Visibility = Visibility.Collapsed;
			caption.Margin = new Thickness( 8, 4, 8, 4 );
			Grid grid = new Grid();
			// The border is added first so it sits behind the caption.
			grid.Children.Add( selection );
			grid.Children.Add( caption );
			Content = grid;
		}

		public void SetText( string text ) {
			caption.Text = text;
			FontManager.SetTextBlockFonts( caption );
		}

		public void Select() {
			selection.Visibility = Visibility.Visible;
		}

		public void DeSelect() {
			selection.Visibility = Visibility.Collapsed;
		}
	}
}
