/*
 * A view base that binds XML item metadata to elements of its own tree and fades itself in and
 * out. Localize(Stream) replaces the item list. ApplyRibbonMetaData then finds each item's
 * element, wraps it as a transition object, applies text and icon, and forwards its clicks through
 * this view's Click event. Activate and Deactivate reach those objects by item name, so they
 * depend on ApplyRibbonMetaData having run. AnimateIn and AnimateOut run a 300 ms opacity tween
 * and raise OnAnimatedIn or OnAnimatedOut when done.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace TransitionCommon {
	public class Office2010ControlBase : UserControl, ITransitionView, ITransitionViewPassive {
		private List<InteractiveItemMetaData> ItemList = new List<InteractiveItemMetaData>();
		public bool IsAdminMode = false;

		public event EventHandler OnAnimatedIn;
		public event EventHandler OnAnimatedOut;

		// a name of this view's XAML (also inside its menus), else any named element of its visual tree
		public virtual DependencyObject FindItem( string findName ) {
			DependencyObject named = FindName( findName ) as DependencyObject;
			if ( named != null )
				return named;
			// The tree search is the fallback for names that FindName cannot reach from this
			// control's namescope.
			return Mellelix.Silverlight.Controls.Helper.GetChildByName( this, findName );
		}

		public virtual void Localize( string lang ) {
		}

		public void Localize( Stream xmlStream ) {
			string xmlString = "";
			using ( StreamReader sr = new StreamReader( xmlStream ) ) {
				xmlString = sr.ReadToEnd();
			}
			ItemList = Utility.DeserializeFromString( xmlString, ItemList.GetType() ) as List<InteractiveItemMetaData>;
		}

		public void ApplyRibbonMetaData() {
			foreach ( InteractiveItemMetaData item in ItemList ) {
				DependencyObject ctrl = FindItem( item.Name );
				// An item with no matching element gets a null transition object and no text, icon
				// or click wiring.
				ITransitionObject t = ctrl == null ? null : TransitionObjectBase.CreateObject( ctrl );
				item.SetTransObj( t );
				if ( t != null ) {
					if ( item.Text != "" ) t.SetText( item.Text );
					if ( item.IconName != "" ) t.SetImage( item.IconName );
					t.Click += new ClickEventHandler( item_Click );
				}
			}
		}

		void item_Click( string senderName, string pathText ) {
			if ( Click != null )
				Click( senderName, pathText );
		}

		public void ClickMe() {
			item_Click( Name, string.Empty );
		}

		private ITransitionObject GetTransObj( string itemName ) {
			// First throws when no item has the name, so only names from the loaded list may be
			// passed.
			return ItemList.First( x => x.Name == itemName ).GetTransObj();
		}

		#region ITransitionViewPassive Members

		public event ClickEventHandler Click;

		public void Activate( string itemName ) {
			GetTransObj( itemName ).Activate();
		}

		public void Deactivate( string itemName ) {
			GetTransObj( itemName ).Deactivate();
		}

		#endregion

		#region ITransitionView Members

		public UIElement GetItem( string name ) {
			return FindItem( name ) as UIElement;
		}

		public void AnimateIn() {
			Visibility = Visibility.Visible;
			IsHitTestVisible = true;
			// When the view is already fully opaque, the tween is skipped and completion is
			// reported at once, so callers waiting for OnAnimatedIn still proceed.
			if ( Opacity == 1 ) {
				if ( OnAnimatedIn != null )
					OnAnimatedIn( this, EventArgs.Empty );
				return;
			}
			GetAnimateInSB().Begin();
		}

		public void AnimateOut() {
			// Hit testing is turned off at once so a fading view takes no input. A hidden or
			// transparent view needs no animation and raises no OnAnimatedOut.
			IsHitTestVisible = false;
			if ( Opacity == 0 || Visibility == Visibility.Collapsed )
				return;
			GetAnimateOutSB().Begin();
		}

		public Storyboard GetAnimateInSB() {
			return Fade( 1, new EventHandler( AnimateIn_Completed ) );
		}

		public Storyboard GetAnimateOutSB() {
			return Fade( 0, new EventHandler( AnimateOut_Completed ) );
		}

		// the animation ends in a plain value, so that a later Opacity set is seen
		void AnimateIn_Completed( object sender, EventArgs e ) {
			( sender as Storyboard ).Stop();
			Opacity = 1;
			if ( OnAnimatedIn != null )
				OnAnimatedIn( this, EventArgs.Empty );
		}

		void AnimateOut_Completed( object sender, EventArgs e ) {
			( sender as Storyboard ).Stop();
			Opacity = 0;
			// Collapsing after the fade removes the view from layout; AnimateIn makes it visible
			// again first.
			Visibility = Visibility.Collapsed;
			if ( OnAnimatedOut != null )
				OnAnimatedOut( this, EventArgs.Empty );
		}

		public void AddChildWindow( FrameworkElement ele, Point point ) {
		}

		private Storyboard Fade( double to, EventHandler completed ) {
			Storyboard sb = new Storyboard();
			DoubleAnimation da = new DoubleAnimation();
			// Starting from the current opacity lets a fade begun part-way continue without a
			// jump.
			da.From = Opacity;
			da.To = to;
			da.Duration = new Duration( TimeSpan.FromMilliseconds( 300 ) );
			sb.Children.Add( da );
			Storyboard.SetTarget( da, this );
			Storyboard.SetTargetProperty( da, new PropertyPath( "(UIElement.Opacity)" ) );
			sb.Completed += completed;
			return sb;
		}

		#endregion
	}
}
