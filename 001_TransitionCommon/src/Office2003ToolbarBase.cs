/*
 * Base for toolbars built from an XML item list. Init stores the bar name and culture; Load then
 * reads XML/<barName>.xml from the config zip, calls the subclass's CreateControls and wires
 * submenu headers. Items are matched back from their controls by element Name, so each item's name
 * must be unique and equal its control's Name. Hover and leave raise MouseOver and MouseOff with
 * the item's tooltip, and a click closes all submenus and raises Click with the item's name.
 * CloseSubmenus keeps submenu visibility by opening only the chain from a given item up through
 * its parents.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace TransitionCommon {
	public class Office2003ToolbarBase : UserControl {
		protected List<MenuItemMetaData> metaData = new List<MenuItemMetaData>();
		protected string Culture = "";
		private string barName = "";

		public event ClickEventHandler Click;
		public event ToolTipHandler MouseOver;
		public event ToolTipHandler MouseOff;

		public void Init( string barName, string culture ) {
			this.barName = barName;
			this.Culture = culture;
		}

		public void Load() {
			// Init must run first, because the bar name picks the XML file. The current type of
			// metaData tells the serializer to expect a list.
			metaData = Utility.DeserializeFromString( ConfigManager.ReadText( ConfigManager.GetXMLURI( barName ) ), metaData.GetType() ) as List<MenuItemMetaData>;
			CreateControls();
			// Submenu wiring runs after CreateControls because it needs the control each item
			// registered.
			AddSubmenuHandling();
		}

		public virtual void CreateControls() {
		}

		protected void LoadMergedResourceFromFile( string fileName ) {
			Uri source = new Uri( string.Format( "/TransitionCommon;component/Resources/{0}", fileName ), UriKind.RelativeOrAbsolute );
			// The dictionary is merged only once. A second call with the same file name finds its
			// Source already present.
			if ( !Application.Current.Resources.MergedDictionaries.Any( x => source.Equals( x.Source ) ) ) {
				ResourceDictionary dictionary = new ResourceDictionary();
				dictionary.Source = source;
				Application.Current.Resources.MergedDictionaries.Add( dictionary );
			}
		}

		// a command: hover and leave report its tooltip, a click reports its name
		protected void AddMouseEventHandling( FrameworkElement item ) {
			item.MouseEnter += new MouseEventHandler( item_MouseEnter );
			item.MouseLeave += new MouseEventHandler( item_MouseLeave );
			// Buttons report through Click. Other elements report through a left button release,
			// which is marked handled.
			if ( item is Button )
				( item as Button ).Click += new RoutedEventHandler( item_Click );
			else
				item.MouseLeftButtonUp += new MouseButtonEventHandler( item_MouseLeftButtonUp );
		}

		public void CleanupMenuItemEventHandlers() {
			// This mirrors AddMouseEventHandling. New delegates of the same method and target
			// remove the ones added earlier.
			foreach ( MenuItemMetaData mi in metaData ) {
				FrameworkElement item = mi.GetControl() as FrameworkElement;
				item.MouseEnter -= new MouseEventHandler( item_MouseEnter );
				item.MouseLeave -= new MouseEventHandler( item_MouseLeave );
				if ( item is Button )
					( item as Button ).Click -= new RoutedEventHandler( item_Click );
				else
					item.MouseLeftButtonUp -= new MouseButtonEventHandler( item_MouseLeftButtonUp );
			}
		}

		private MenuItemMetaData GetMetaData( string name ) {
			return metaData.FirstOrDefault( x => x.Name == name );
		}

		void item_MouseEnter( object sender, MouseEventArgs e ) {
			MenuItemMetaData mi = GetMetaData( ( sender as FrameworkElement ).Name );
			if ( MouseOver != null )
				MouseOver( mi.ToolTip );
		}

		void item_MouseLeave( object sender, MouseEventArgs e ) {
			MenuItemMetaData mi = GetMetaData( ( sender as FrameworkElement ).Name );
			if ( MouseOff != null )
				MouseOff( mi.ToolTip );
		}

		void item_MouseLeftButtonUp( object sender, MouseButtonEventArgs e ) {
			e.Handled = true;
			ItemClicked( sender as FrameworkElement );
		}

		void item_Click( object sender, RoutedEventArgs e ) {
			ItemClicked( sender as FrameworkElement );
		}

		private void ItemClicked( FrameworkElement item ) {
			CloseSubmenus( null );
			if ( Click != null )
				Click( item.Name, string.Empty );
		}

		#region Submenus

		// a header opens its submenu (its Content) on click, and on hover once a menu is open
		private void AddSubmenuHandling() {
			foreach ( MenuItemMetaData mi in metaData.Where( x => x.HasChildren ) ) {
				( mi.GetControl() as UIElement ).MouseLeftButtonUp += new MouseButtonEventHandler( submenu_MouseLeftButtonUp );
				( mi.GetControl() as UIElement ).MouseEnter += new MouseEventHandler( submenu_MouseEnter );
			}
			CloseSubmenus( null );
		}

		void submenu_MouseLeftButtonUp( object sender, MouseButtonEventArgs e ) {
			e.Handled = true;
			MenuItemMetaData mi = GetMetaData( ( sender as FrameworkElement ).Name );
			// Clicking an open top-level header closes everything. Any other header opens its own
			// chain.
			CloseSubmenus( IsOpen( mi ) && string.IsNullOrEmpty( mi.Parent ) ? null : mi );
		}

		void submenu_MouseEnter( object sender, MouseEventArgs e ) {
			MenuItemMetaData mi = GetMetaData( ( sender as FrameworkElement ).Name );
			// Hovering opens a nested header's submenu at once, but a top-level one only while
			// some menu is already open.
			if ( !string.IsNullOrEmpty( mi.Parent ) || metaData.Any( x => IsOpen( x ) ) )
				CloseSubmenus( mi );
		}

		private UIElement Submenu( MenuItemMetaData mi ) {
			return ( mi.GetControl() as ContentControl ).Content as UIElement;
		}

		private bool IsOpen( MenuItemMetaData mi ) {
			return mi.HasChildren && Submenu( mi ).Visibility == Visibility.Visible;
		}

		// shows the submenus on the way to open and closes the others (null: all)
		private void CloseSubmenus( MenuItemMetaData open ) {
			List<MenuItemMetaData> keep = new List<MenuItemMetaData>();
			// Walks up the Parent names. Opening C, whose parent is B and grandparent is A, keeps
			// A, B and C open. The walk ends when GetMetaData finds no item, as for an empty
			// Parent.
			for ( ; open != null; open = GetMetaData( open.Parent ) )
				keep.Add( open );
			foreach ( MenuItemMetaData mi in metaData.Where( x => x.HasChildren ) )
				Submenu( mi ).Visibility = keep.Contains( mi ) ? Visibility.Visible : Visibility.Collapsed;
		}

		#endregion
	}
}
