/*
 * Wraps the ribbon controls. The tab wrapper shows, hides and selects its tab, and treats context
 * tabs specially. The button wrappers simulate clicks through the controls' handlers. The
 * remaining wrappers map text, tag and icon onto Text, Title, Label or Source.
 */
using System;
using Mellelix.Silverlight.Controls.Ribbon;
using Mellelix.Silverlight.Controls.Input;
using System.Windows;
using Mellelix.Silverlight.Controls;

namespace TransitionCommon {
	public class TransitionRibbonTab : TransitionObjectBase {
		private RibbonTab tab = null;

		public TransitionRibbonTab( object o )
			: base( o ) {
			this.tab = o as RibbonTab;
		}

		public override void SetText( string text ) {
			this.tab.Title = text;
		}

		/// <summary>
		/// The tab's current IsContextMenu is passed as the flag. A context tab is therefore made
		/// visible before being selected, while a normal tab is only selected.
		/// </summary>
		public override void Activate() {
			Activate( this.tab.IsContextMenu );
		}

		/// <summary>
		/// Passing true also calls View(true), which marks the tab as a context tab. Selection uses
		/// the tab's index in its parent ribbon's Tabs list.
		/// </summary>
		public override void Activate( bool setOpacity ) {
			if ( setOpacity ) {
				View( setOpacity );
			}
			this.tab.ParentRibbon.SelectedTabIndex = this.tab.ParentRibbon.Tabs.IndexOf( this.tab );
		}

		/// <summary>
		/// IsContextMenu is overwritten with the argument, so View(false) turns a context tab into
		/// a normal one. Opacity is raised to 1 only when it is lower.
		/// </summary>
		public override void View( bool isContext ) {
			this.tab.IsContextMenu = isContext;
			if ( isContext )
				this.tab.SetPathWidthFigures( this.tab.ActualWidth );

			this.tab.Visibility = Visibility.Visible;
			if ( this.tab.Opacity < 1 )
				this.tab.Opacity = 1;
		}

		public override void Deactivate() {
			Deactivate( this.tab.IsContextMenu );
		}

		/// <summary>
		/// Passing true collapses the tab. Calling base.Deactivate(), a no-op, rather than
		/// this.Deactivate() avoids looping back through the parameterless override, so
		/// deactivating a normal tab changes nothing.
		/// </summary>
		public override void Deactivate( bool setOpacity ) {
			if ( setOpacity )
				Hide();

			base.Deactivate();
		}

		public override void Hide() {
			this.tab.Visibility = Visibility.Collapsed;
		}

	}

	public class TransitionRibbonTabGroup : TransitionObjectBase {
		private Mellelix.Silverlight.Controls.Ribbon.RibbonTabGroup tg = null;

		public TransitionRibbonTabGroup( object o )
			: base( o ) {
			this.tg = o as RibbonTabGroup;
		}

		public override void SetText( string text ) {
			tg.Title = text;
		}
	}

	public class TransitionRibbonTabButton : TransitionObjectBase {
		private RibbonButton tb = null;

		public TransitionRibbonTabButton( object o )
			: base( o ) {
			this.tb = o as RibbonButton;
		}

		public override void SetText( string text ) {
			this.tb.Text = text;
		}

		public override void SetImage( string imagePath ) {
			this.tb.Source = ConfigManager.GetIcon( imagePath );
		}

		/// <summary>
		/// Unlike the menu buttons, only the up handler is called, with null arguments.
		/// </summary>
		public override void Activate() {
			this.tb.canvasClickSurface_MouseLeftButtonUp( null, null );
		}

		public override void Deactivate() {
			// Remove the buttons formatting
			this.tb.Background = null;
			this.tb.ResetVisualStyle();
		}

		public override void SetTitle( string title ) {
			this.tb.SetMenuTitle( title );
		}
	}

	public class TransitionRibbon : TransitionObjectBase {
		private Mellelix.Silverlight.Controls.Ribbon.Ribbon r = null;

		public TransitionRibbon( object o )
			: base( o ) {
			this.r = o as Mellelix.Silverlight.Controls.Ribbon.Ribbon;
		}

		public override void SetImage( string imagePath ) {
			this.r.Source = ConfigManager.GetIcon( imagePath );
		}

		/// <summary>
		/// Activate and Deactivate both toggle. Two Activate calls in a row therefore return the
		/// office button to its starting state.
		/// </summary>
		public override void Activate() {
			r.ToggleOfficeButton();
		}

		public override void Deactivate() {
			r.ToggleOfficeButton();
		}
	}

	public class TransitionRibbonDropDownList : TransitionObjectBase {
		private DropDownList ddl = null;

		public TransitionRibbonDropDownList( object o )
			: base( o ) {
			ddl = o as DropDownList;
		}

		public override void SetText( string text ) {
			ddl.Text = text;
		}

		/// <summary>
		/// The tag becomes the list's Label, while SetText sets its Text.
		/// </summary>
		public override void SetTag( string text ) {
			ddl.Label = text;
		}

		public override void SetImage( string imagePath ) {
			ddl.Source = ConfigManager.GetIcon( imagePath );
		}
	}

	public class TransitionRibbonButtonGroupButton : TransitionObjectBase {
		private RibbonButtonGroupButton rbgb = null;

		public TransitionRibbonButtonGroupButton( object o )
			: base( o ) {
			rbgb = o as RibbonButtonGroupButton;
		}

		public override void SetImage( string imagePath ) {
			rbgb.Source = ConfigManager.GetIcon( imagePath );
		}

		/// <summary>
		/// The handlers are called down first, then up, with null arguments.
		/// </summary>
		public override void Activate() {
			rbgb.canvasRibbonButtonIconClickSurface_MouseLeftButtonDown( null, null );
			rbgb.canvasRibbonButtonIconClickSurface_MouseLeftButtonUp( null, null );
		}
	}

	public class TransitionRibbonNumericUpDown : TransitionObjectBase {
		NumericUpDown nud = null;

		public TransitionRibbonNumericUpDown( object o )
			: base( o ) {
			this.nud = o as NumericUpDown;
		}

		public override void SetImage( string imagePath ) {
			this.nud.Source = ConfigManager.GetIcon( imagePath );
		}

		/// <summary>
		/// The text goes to the Label, not to the numeric value.
		/// </summary>
		public override void SetText( string text ) {
			this.nud.Label = text;
		}
	}

	public class TransitionRibbonCheckBox : TransitionObjectBase {
		Mellelix.Silverlight.Controls.Input.CheckBox cb = null;

		public TransitionRibbonCheckBox( object o )
			: base( o ) {
			this.cb = o as Mellelix.Silverlight.Controls.Input.CheckBox;
		}

		/// <summary>
		/// The text goes to the Label.
		/// </summary>
		public override void SetText( string text ) {
			this.cb.Label = text;
		}
	}

	public class TransitionRibbonLabel : TransitionObjectBase {
		RibbonLabel rl = null;

		public TransitionRibbonLabel( object o )
			: base( o ) {
			this.rl = o as RibbonLabel;
		}

		public override void SetText( string txt ) {
			this.rl.Text = txt;
		}
	}
}
