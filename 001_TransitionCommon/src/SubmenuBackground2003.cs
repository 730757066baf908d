/*
 * Draws a submenu's backdrop in code: a one-pixel border with a filled face, and inside it a
 * 26-pixel-wide strip pinned to the left edge. It holds no items itself.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Shapes;

namespace TransitionCommon {
	// the 2003 drop-down background: border, icon gutter and menu face behind a submenu's items
	public class SubmenuBackground2003 : UserControl {
		public SubmenuBackground2003() {
			Grid grid = new Grid();
			Rectangle gutter = new Rectangle();
			gutter.Width = 26;
			gutter.HorizontalAlignment = HorizontalAlignment.Left;
			gutter.Fill = new SolidColorBrush( Color.FromArgb( 255, 227, 239, 255 ) );
			// The gutter stretches to the grid's full height, since only its width is set.
			grid.Children.Add( gutter );

			Border border = new Border();
			border.BorderThickness = new Thickness( 1 );
			border.BorderBrush = new SolidColorBrush( Color.FromArgb( 255, 0, 45, 150 ) );
			border.Background = new SolidColorBrush( Color.FromArgb( 255, 246, 246, 246 ) );
			border.Child = grid;
			Content = border;
		}
	}
}
