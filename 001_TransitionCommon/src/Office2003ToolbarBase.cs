using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Resources;

namespace TransitionCommon {
	public class Office2003ToolbarBase : UserControl {
		protected List<MenuItemMetaData> metaData = new List<MenuItemMetaData>();
		protected string Culture = "";
		private string barName = "";
		private List<FrameworkElement> handledItems = new List<FrameworkElement>();

		public event ClickEventHandler Click;
		public event ToolTipHandler MouseOver;
		public event ToolTipHandler MouseOff;

		public void Init( string barName, string culture ) {
			this.barName = barName;
			this.Culture = culture;
		}

		public void Load() {
			Uri uri = new Uri( ConfigManager.GetXMLURI( barName ), UriKind.Relative );
			StreamResourceInfo sri = Application.GetResourceStream( ConfigManager.ResourceZIP, uri );
			string xmlString = "";
			using ( StreamReader sr = new StreamReader( sri.Stream ) ) {
				xmlString = sr.ReadToEnd();
			}
			metaData = Utility.DeserializeFromString( xmlString, metaData.GetType() ) as List<MenuItemMetaData>;
			CreateControls();
			AddSubmenuHandling();
		}

		public virtual void CreateControls() {
		}

		protected void LoadMergedResourceFromFile( string fileName ) {
			Uri source = new Uri( string.Format( "/TransitionCommon;component/Resources/{0}", fileName ), UriKind.RelativeOrAbsolute );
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
			if ( item is Button )
				( item as Button ).Click += new RoutedEventHandler( item_Click );
			else
				item.MouseLeftButtonUp += new MouseButtonEventHandler( item_MouseLeftButtonUp );
			handledItems.Add( item );
		}

		public void CleanupMenuItemEventHandlers() {
			foreach ( FrameworkElement item in handledItems ) {
				item.MouseEnter -= new MouseEventHandler( item_MouseEnter );
				item.MouseLeave -= new MouseEventHandler( item_MouseLeave );
				if ( item is Button )
					( item as Button ).Click -= new RoutedEventHandler( item_Click );
				else
					item.MouseLeftButtonUp -= new MouseButtonEventHandler( item_MouseLeftButtonUp );
			}
			handledItems.Clear();
		}

		private MenuItemMetaData GetMetaData( string name ) {
			return metaData.FirstOrDefault( x => x.Name == name );
		}

		void item_MouseEnter( object sender, MouseEventArgs e ) {
			MenuItemMetaData mi = GetMetaData( ( sender as FrameworkElement ).Name );
			if ( MouseOver != null && mi != null )
				MouseOver( mi.ToolTip );
		}

		void item_MouseLeave( object sender, MouseEventArgs e ) {
			MenuItemMetaData mi = GetMetaData( ( sender as FrameworkElement ).Name );
			if ( MouseOff != null && mi != null )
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
			foreach ( MenuItemMetaData mi in metaData ) {
				ContentControl menu = mi.GetControl() as ContentControl;
				if ( mi.HasChildren && menu != null && menu.Content is UIElement ) {
					( menu.Content as UIElement ).Visibility = Visibility.Collapsed;
					menu.MouseLeftButtonUp += new MouseButtonEventHandler( submenu_MouseLeftButtonUp );
					menu.MouseEnter += new MouseEventHandler( submenu_MouseEnter );
				}
			}
		}

		void submenu_MouseLeftButtonUp( object sender, MouseButtonEventArgs e ) {
			e.Handled = true;
			ContentControl menu = sender as ContentControl;
			if ( ( menu.Content as UIElement ).Visibility == Visibility.Visible && string.IsNullOrEmpty( GetMetaData( menu.Name ).Parent ) )
				CloseSubmenus( null );
			else
				CloseSubmenus( menu );
		}

		void submenu_MouseEnter( object sender, MouseEventArgs e ) {
			ContentControl menu = sender as ContentControl;
			bool anyOpen = metaData.Any( x => IsOpen( x ) );
			if ( anyOpen || !string.IsNullOrEmpty( GetMetaData( menu.Name ).Parent ) )
				CloseSubmenus( menu );
		}

		private bool IsOpen( MenuItemMetaData mi ) {
			ContentControl menu = mi.GetControl() as ContentControl;
			return mi.HasChildren && menu != null && menu.Content is UIElement && ( menu.Content as UIElement ).Visibility == Visibility.Visible;
		}

		// closes every submenu except those on the way to open, then opens open (null: close all)
		private void CloseSubmenus( ContentControl open ) {
			MenuItemMetaData path = open == null ? null : GetMetaData( open.Name );
			List<MenuItemMetaData> keep = new List<MenuItemMetaData>();
			for ( ; path != null; path = GetMetaData( path.Parent ) )
				keep.Add( path );

			foreach ( MenuItemMetaData mi in metaData ) {
				if ( IsOpen( mi ) || keep.Contains( mi ) )
					( ( mi.GetControl() as ContentControl ).Content as UIElement ).Visibility = keep.Contains( mi ) ? Visibility.Visible : Visibility.Collapsed;
			}
		}

		#endregion
	}
}
