using System;
using System.Collections.Generic;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using Mellelix.Silverlight.Controls;

namespace TransitionCommon {
	public class Office2010ControlBase : UserControl, ITransitionView, ITransitionViewPassive {
		private List<InteractiveItemMetaData> ItemList = new List<InteractiveItemMetaData>();
		private Storyboard running = null;
		public bool IsAdminMode = false;

		public event EventHandler OnAnimatedIn;
		public event EventHandler OnAnimatedOut;

		// a name of this view's XAML (also inside its menus), else any named element of its visual tree
		public virtual DependencyObject FindItem( string findName ) {
			DependencyObject obj = FindName( findName ) as DependencyObject;
			if ( obj != null )
				return obj;
			return Helper.GetChildByName( this, findName );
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
				item.SetControl( ctrl );
				if ( ctrl == null )
					continue;

				ITransitionObject t = TransitionObjectBase.CreateObject( ctrl );
				item.SetTransObj( t );
				if ( t != null ) {
					if ( item.Text != "" ) t.SetText( item.Text );
					if ( item.IconName != "" ) t.SetImage( item.IconName );
					t.Click += new ClickEventHandler( item_Click );
				}
			}
		}

		void item_Click( string senderName, string pathText ) {
			Clicked( senderName );
		}

		public void ClickMe() {
			Clicked( Name );
		}

		private void Clicked( string senderName ) {
			if ( Click != null )
				Click( senderName, string.Empty );
		}

		// the item's transition object, made (and kept) for a named element that has no metadata
		private ITransitionObject GetTransObj( string itemName ) {
			foreach ( InteractiveItemMetaData item in ItemList ) {
				if ( item.Name == itemName && item.GetTransObj() != null )
					return item.GetTransObj();
			}
			DependencyObject ctrl = FindItem( itemName );
			if ( ctrl == null )
				return null;

			InteractiveItemMetaData found = new InteractiveItemMetaData( itemName, "", "", "", ToolTipTypes.Empty );
			found.SetControl( ctrl );
			found.SetTransObj( TransitionObjectBase.CreateObject( ctrl ) );
			ItemList.Add( found );
			return found.GetTransObj();
		}

		#region ITransitionViewPassive Members

		public event ClickEventHandler Click;

		public void Activate( string itemName ) {
			ITransitionObject t = GetTransObj( itemName );
			if ( t != null )
				t.Activate();
		}

		public void Deactivate( string itemName ) {
			ITransitionObject t = GetTransObj( itemName );
			if ( t != null )
				t.Deactivate();
		}

		#endregion

		#region ITransitionView Members

		public UIElement GetItem( string name ) {
			return FindItem( name ) as UIElement;
		}

		public void AnimateIn() {
			Visibility = Visibility.Visible;
			IsHitTestVisible = true;
			if ( Opacity == 1 ) {
				if ( OnAnimatedIn != null )
					OnAnimatedIn( this, EventArgs.Empty );
				return;
			}
			Run( GetAnimateInSB() );
		}

		public void AnimateOut() {
			IsHitTestVisible = false;
			if ( Opacity == 0 || Visibility == Visibility.Collapsed )
				return;
			Run( GetAnimateOutSB() );
		}

		public Storyboard GetAnimateInSB() {
			Storyboard sb = Fade( 1 );
			sb.Completed += new EventHandler( AnimateIn_Completed );
			return sb;
		}

		public Storyboard GetAnimateOutSB() {
			Storyboard sb = Fade( 0 );
			sb.Completed += new EventHandler( AnimateOut_Completed );
			return sb;
		}

		void AnimateIn_Completed( object sender, EventArgs e ) {
			Done( sender as Storyboard, 1 );
			if ( OnAnimatedIn != null )
				OnAnimatedIn( this, EventArgs.Empty );
		}

		void AnimateOut_Completed( object sender, EventArgs e ) {
			Done( sender as Storyboard, 0 );
			Visibility = Visibility.Collapsed;
			if ( OnAnimatedOut != null )
				OnAnimatedOut( this, EventArgs.Empty );
		}

		public virtual void AddChildWindow( FrameworkElement ele, Point point ) {
			if ( this.Content is Canvas ) {
				Canvas c = this.Content as Canvas;
				c.Children.Add( ele );
				Canvas.SetLeft( ele, point.X );
				Canvas.SetTop( ele, point.Y );
			}
		}

		private Storyboard Fade( double to ) {
			Storyboard sb = new Storyboard();
			DoubleAnimation da = new DoubleAnimation();
			da.From = Opacity;
			da.To = to;
			da.Duration = new Duration( TimeSpan.FromMilliseconds( 300 ) );
			sb.Children.Add( da );
			Storyboard.SetTarget( da, this );
			Storyboard.SetTargetProperty( da, new PropertyPath( "(UIElement.Opacity)" ) );
			return sb;
		}

		private void Run( Storyboard sb ) {
			if ( running != null )
				running.Stop();
			running = sb;
			sb.Begin();
		}

		// the animation ends in a plain value, so that a later Opacity set is seen
		private void Done( Storyboard sb, double opacity ) {
			sb.Stop();
			if ( running == sb )
				running = null;
			Opacity = opacity;
		}

		#endregion
	}
}
