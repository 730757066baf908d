/*
 * Base wrapper that gives any supported control the ITransitionObject operations. Its constructor
 * hooks the control's left-button-up event, so each release raises Click with the control's name.
 * CreateObject picks the wrapper subclass by the control's exact runtime type name. Activation
 * members default to no-ops, and most setters default to a message box naming the control, so
 * subclasses override only what their control supports.
 */
using System;
using TransitionCommon;
using Mellelix.Silverlight.Controls.Menu;
using System.Windows.Input;
using System.Windows;
using Mellelix.Silverlight.Controls.Ribbon;
using Mellelix.Silverlight.Controls.Input;
using System.Windows.Controls;
using Mellelix.Silverlight.Controls;

namespace TransitionCommon {
	public class TransitionObjectBase : ITransitionObject {
		/// <summary>
		/// Starting with an empty delegate lets Click be raised without a null check.
		/// </summary>
		public event ClickEventHandler Click = delegate { };
		public object Object;
		public bool IsTarget = true;

		/// <summary>
		/// The constructor requires o to be a UIElement, because the result of the as-cast is
		/// dereferenced at once.
		/// </summary>
		public TransitionObjectBase( object o ) {
			this.Object = o;
			( o as UIElement ).MouseLeftButtonUp += new MouseButtonEventHandler( MouseLeftButtonUp );
		}

		/// <summary>
		/// A sender whose exact type is RibbonTabGroup and whose dialogImage is not empty reports
		/// dialogImage instead of its name. Marking the event handled stops it from bubbling, so a
		/// wrapped ancestor does not raise a second Click for the same release.
		/// </summary>
		public void MouseLeftButtonUp( object sender, MouseButtonEventArgs e ) {
			string name = ( this.Object as FrameworkElement ).Name;
			if ( sender.GetType() == typeof( RibbonTabGroup ) ) {
				RibbonTabGroup rtg = sender as RibbonTabGroup;
				if ( !String.IsNullOrEmpty( rtg.dialogImage ) ) {
					name = rtg.dialogImage;
				}
			}

			Click( name, string.Empty );
			e.Handled = true;
		}

		/// <summary>
		/// Matching is done on the full type name string, so subclasses of the listed types return
		/// null. A null o throws on GetType, which is why ApplyMetaData calls this only for
		/// controls it has found.
		/// </summary>
		public static ITransitionObject CreateObject( object o ) {
			switch ( o.GetType().ToString() ) {
				case "Mellelix.Silverlight.Controls.Menu.MenuTitleItem":
					return new TransitionRibbonMenuTitleItem( o );
				case "Mellelix.Silverlight.Controls.Menu.MenuButton":
					return new TransitionRibbonMenuButton( o );
				case "Mellelix.Silverlight.Controls.Menu.LargeMenuButton":
					return new TransitionRibbonLargeMenuButton( o );
				case "Mellelix.Silverlight.Controls.Menu.LargeMenuItem":
					return new TransitionRibbonLargeMenuItem( o );
				case "Mellelix.Silverlight.Controls.Menu.MenuItem":
					return new TransitionRibbonMenuItem( o );
				case "Mellelix.Silverlight.Controls.Ribbon.RibbonTab":
					return new TransitionRibbonTab( o );
				case "Mellelix.Silverlight.Controls.Ribbon.Ribbon":
					return new TransitionRibbon( o );
				case "Mellelix.Silverlight.Controls.Ribbon.RibbonTabGroup":
					return new TransitionRibbonTabGroup( o );
				case "Mellelix.Silverlight.Controls.Ribbon.RibbonButton":
					return new TransitionRibbonTabButton( o );
				case "Mellelix.Silverlight.Controls.Ribbon.RibbonLabel":
					return new TransitionRibbonLabel( o );
				case "Mellelix.Silverlight.Controls.Input.DropDownList":
					return new TransitionRibbonDropDownList( o );
				case "Mellelix.Silverlight.Controls.Ribbon.RibbonButtonGroupButton":
					return new TransitionRibbonButtonGroupButton( o );
				case "Mellelix.Silverlight.Controls.Input.NumericUpDown":
					return new TransitionRibbonNumericUpDown( o );
				case "Mellelix.Silverlight.Controls.Input.CheckBox":
					return new TransitionRibbonCheckBox( o );
				case "System.Windows.Controls.TextBlock":
					return new TransitionTextBlock( o );
				case "System.Windows.Controls.TextBox":
					return new TransitionTextBox( o );
				case "System.Windows.Controls.Canvas":
					return new TransitionCanvas( o );
				case "System.Windows.Controls.Image":
					return new TransitionImage( o );
				case "TransitionCommon.BackstageAreaItem":
					return new TransitionBackstageAreaItem( o );
				case "Mellelix.Silverlight.Controls.Menu.SingleImageMenuItem":
					return new TransitionRibbonSingleImageMenuItem( o );

			}
			return null;
		}


		#region ITransitionObject Members

		/// <summary>
		/// Activation and visibility members do nothing by default, so calling them on a wrapper
		/// that does not override them is harmless.
		/// </summary>
		public virtual void Activate() {

		}

		public virtual void Deactivate() {
		}

		public virtual void Activate( bool setOpacity ) {
		}

		public virtual void Deactivate( bool setOpacity ) {
		}

		public virtual void View( bool isContext ) {
		}

		public virtual void Hide() {
		}

		/// <summary>
		/// For example, a metadata entry with text for a Canvas reaches this default during
		/// ApplyMetaData and shows a message box. SetTitle, by contrast, silently does nothing.
		/// </summary>
		public virtual void SetText( string text ) {
			MessageBox.Show( ( this.Object as FrameworkElement ).Name + " SetText called, NYI" );
		}

		public virtual void SetText2( string text ) {
			MessageBox.Show( ( this.Object as FrameworkElement ).Name + " SetText2 called, NYI" );
		}

		public virtual void SetTag( string tag ) {
			MessageBox.Show( ( this.Object as FrameworkElement ).Name + " SetTag called, NYI" );
		}

		public virtual void SetImage( string imagePath ) {
			MessageBox.Show( ( this.Object as FrameworkElement ).Name + " SetImage called, NYI" );
		}

		public virtual void SetTitle( string title ) {

		}

		#endregion
	}
}
