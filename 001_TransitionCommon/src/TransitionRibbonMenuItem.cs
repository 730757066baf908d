/*
 * Wraps the menu controls. Text, image and tag setters write to the control's properties. Activate
 * and Deactivate map to Select and Deselect for the item types. The button wrappers simulate a
 * press by calling the control's click-surface handlers directly.
 */
using System.Linq;
using Mellelix.Silverlight.Controls.Menu;
using System.Windows.Controls;

namespace TransitionCommon {
	public class TransitionRibbonMenuItem : TransitionObjectBase {
		private MenuItem mi = null;

		public TransitionRibbonMenuItem( object o )
			: base( o ) {
			this.mi = o as MenuItem;
		}

		public override void SetText( string text ) {
			this.mi.Text = text;
		}

		/// <summary>
		/// The icon path is resolved through ConfigManager.GetIcon and assigned as the item's
		/// Source.
		/// </summary>
		public override void SetImage( string imagePath ) {
			this.mi.Source = ConfigManager.GetIcon( imagePath );
		}

		public override void Activate() {
			this.mi.Select();
		}

		/// <summary>
		/// SetTag writes Text2, while SetText2 is not overridden here and falls back to the base
		/// message box.
		/// </summary>
		public override void SetTag( string tag ) {
			mi.Text2 = tag;
		}

		public override void Deactivate() {
			this.mi.Deselect();
		}
	}

	public class TransitionRibbonLargeMenuItem : TransitionObjectBase {
		private LargeMenuItem mi = null;

		public TransitionRibbonLargeMenuItem( object o )
			: base( o ) {
			this.mi = o as LargeMenuItem;
		}

		public override void SetText( string text ) {
			this.mi.Text = text;
		}

		public override void SetText2( string text ) {
			this.mi.Text2 = text;
		}

		public override void SetImage( string imagePath ) {
			this.mi.Source = ConfigManager.GetIcon( imagePath );
		}

		public override void Activate() {
			this.mi.Select();
		}

		/// <summary>
		/// Both SetTag and SetText2 write Text2, so whichever runs later wins.
		/// </summary>
		public override void SetTag( string tag ) {
			mi.Text2 = tag;
		}

		public override void Deactivate() {
			this.mi.Deselect();
		}
	}

	/// <summary>
	/// There is no SetImage override, so an icon in this item's metadata reaches the base message
	/// box.
	/// </summary>
	public class TransitionRibbonMenuTitleItem : TransitionObjectBase {
		private MenuTitleItem mi = null;

		public TransitionRibbonMenuTitleItem( object o )
			: base( o ) {
			this.mi = o as MenuTitleItem;
		}

		public override void SetText( string text ) {
			this.mi.Text = text;
		}

		public override void Activate() {
			this.mi.Select();
		}

		public override void Deactivate() {
			this.mi.Deselect();
		}
	}

	/// <summary>
	/// There is no SetText override, so only an icon can be applied to this item without a message
	/// box.
	/// </summary>
	public class TransitionRibbonSingleImageMenuItem : TransitionObjectBase {
		private SingleImageMenuItem mi = null;

		public TransitionRibbonSingleImageMenuItem( object o )
			: base( o ) {
			this.mi = o as SingleImageMenuItem;
		}

		public override void SetImage( string imagePath ) {
			this.mi.Source = ConfigManager.GetIcon( imagePath );
		}

		public override void Activate() {
			this.mi.Select();
		}

		public override void Deactivate() {
			this.mi.Deselect();
		}
	}

	public class TransitionRibbonMenuButton : TransitionObjectBase {
		private MenuButton button;

		public TransitionRibbonMenuButton( object o )
			: base( o ) {
			this.button = o as MenuButton;
		}

		public override void SetImage( string imagePath ) {
			this.button.Source = ConfigManager.GetIcon( imagePath );
		}

		/// <summary>
		/// Simulates pressing the button
		/// </summary>
		public override void Activate() {
			// Down is called before up, passing null sender and event args, so both handlers must
			// accept nulls.
			this.button.canvasMenuButtonIconClickSurface_MouseLeftButtonDown( null, null );
			this.button.canvasMenuButtonIconClickSurface_MouseLeftButtonUp( null, null );
		}
	}

	public class TransitionRibbonLargeMenuButton : TransitionObjectBase {
		private LargeMenuButton button;

		public TransitionRibbonLargeMenuButton( object o )
			: base( o ) {
			this.button = o as LargeMenuButton;
		}

		public override void SetImage( string imagePath ) {
			this.button.Source = ConfigManager.GetIcon( imagePath );
		}

		/// <summary>
		/// Simulates pressing the button
		/// </summary>
		public override void Activate() {
			// This has the same down-then-up order with null arguments as the small menu button.
			this.button.canvasMenuButtonIconClickSurface_MouseLeftButtonDown( null, null );
			this.button.canvasMenuButtonIconClickSurface_MouseLeftButtonUp( null, null );
		}
	}
}
