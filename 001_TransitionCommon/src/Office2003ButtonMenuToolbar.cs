/*
 * Builds a horizontal button bar from the base class's loaded menu metadata. For each item,
 * CreateControls makes a 22-pixel-high button named after the item and fills it with the zip icon
 * or the item's text. It then registers the button on the metadata so the base class can find it,
 * and wires the base's mouse handling. An item flagged for a separator is followed by a thin
 * rectangle.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Shapes;

namespace TransitionCommon {
	// a 2003 button toolbar: one button per item, with its icon (or its text when it has none)
	public class Office2003ButtonMenuToolbar : Office2003ToolbarBase {
		private Brush toolbarBrush = new SolidColorBrush( Color.FromArgb( 255, 196, 218, 250 ) );
		private Border background = new Border();
		private StackPanel buttons = new StackPanel();

		public Office2003ButtonMenuToolbar()
			: base() {
			buttons.Orientation = Orientation.Horizontal;
			background.Background = toolbarBrush;
			background.Child = buttons;
			Content = background;
		}

		public bool BackgroundOff {
			// True removes the background brush; false restores the toolbar brush.
			set { background.Background = value ? null : toolbarBrush; }
		}

		public override void CreateControls() {
			foreach ( MenuItemMetaData mi in metaData ) {
				Button button = new Button();
				button.Name = mi.Name;
				button.Height = 22;
				// A zero Width leaves the button to size to its content.
				if ( mi.Width > 0 )
					button.Width = mi.Width;

				ImageSource icon = string.IsNullOrEmpty( mi.IconName ) ? null : ConfigManager.GetIcon( mi.IconName );
				if ( icon != null ) {
					Image image = new Image();
					image.Source = icon;
					button.Content = image;
				}
				else
					button.Content = new MenuItemTextBlocks( mi, Culture ).TextAsTextBlock();

				mi.SetControl( button );
				buttons.Children.Add( button );
				AddMouseEventHandling( button );

				if ( mi.HasSeperator ) {
					Rectangle r = new Rectangle();
					r.Width = 1;
					r.Margin = new Thickness( 2, 3, 2, 3 );
					r.Fill = new SolidColorBrush( Color.FromArgb( 255, 106, 140, 203 ) );
					buttons.Children.Add( r );
				}
			}
		}
	}
}
