/*
 * Base user control for a view whose named child controls are driven by a metadata list. The list
 * starts with two default entries, or holds whatever LoadXML deserializes, and it is bound when
 * Localize runs. Binding looks up each named child, tags it with its entry, wraps it through
 * TransitionObjectBase.CreateObject, applies the entry's text and icon, and forwards the child's
 * clicks through this view's Click event. Registered toolbars have their clicks and tooltip events
 * forwarded the same way. AnimateIn and AnimateOut fade the whole view over 777 ms and switch hit
 * testing on or off.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace TransitionCommon {
	public class Office2003ControlBase : UserControl, ITransitionView, ITransitionViewInteractive {
		/// <summary>
		/// LoadXML replaces this whole list, so the two default entries survive only if the XML
		/// repeats them. LoadXML must run before Localize, or the loaded entries are never bound to
		/// controls.
		/// </summary>
		private List<InteractiveItemMetaData> ItemList = new List<InteractiveItemMetaData>();
		private List<Office2003ToolbarBase> toolbars = new List<Office2003ToolbarBase>();

		public Office2003ControlBase() {
			ItemList.Add( new InteractiveItemMetaData( "TablesDatasheetView", "Datasheet View", "", "", 0 ) );
			ItemList.Add( new InteractiveItemMetaData( "TablesDesignView", "Design View", "", "", 0 ) );
		}

		public virtual DependencyObject FindItem( string findName ) {
			return Mellelix.Silverlight.Controls.Helper.GetChildByName( this, findName );
		}

		public virtual void Localize( string lang ) {
			ApplyMetaData();
		}

		/// <summary>
		/// SetControl runs even when no child has the name, so GetItem returns null for that entry.
		/// Text and icon are applied only when they are not empty strings. Controls whose type the
		/// factory does not recognise are tagged but get no wrapper, text or click forwarding.
		/// </summary>
		public void ApplyMetaData() {
			foreach ( InteractiveItemMetaData item in this.ItemList ) {
				DependencyObject ctrl = FindItem( item.Name );
				item.SetControl( ctrl );
				
				if ( ctrl != null ) {
					FrameworkElement fe = ctrl as FrameworkElement;
					fe.Tag = item;

					ITransitionObject t = TransitionObjectBase.CreateObject( ctrl );
					item.SetTransObj( t );
					if ( t != null ) {
						if ( item.Text != "" ) item.GetTransObj().SetText( item.Text );
						if ( item.IconName != "" ) item.GetTransObj().SetImage( item.IconName );
						t.Click += new ClickEventHandler( Office2003ControlBase_Click );
					}
				}
			}
		}

		void Office2003ControlBase_Click( string senderName, string pathText ) {
			Clicked( senderName, pathText );
		}

		public void LoadXML( Stream xmlStream ) {
			string xmlString = "";
			using ( StreamReader sr = new StreamReader( xmlStream ) ) {
				xmlString = sr.ReadToEnd();
			}
			// The deserialization target type is taken from the current list, so ItemList must not
			// be null here. If the result is not a List<InteractiveItemMetaData>, the as-cast
			// leaves ItemList null.
			ItemList = Utility.DeserializeFromString( xmlString, ItemList.GetType() ) as List<InteractiveItemMetaData>;
		}

		/// <summary>
		/// Nothing happens for a bar that was never registered. Unsubscribing with new delegate
		/// instances works because delegates compare equal when they have the same target and
		/// method.
		/// </summary>
		public void RemoveToolBarClickHandling( Office2003ToolbarBase bar ) {
			if ( toolbars.IndexOf( bar ) == -1 )
				return;

			bar.Click -= new ClickEventHandler( bar_Click );
			bar.MouseOver -= new ToolTipHandler( bar_MouseOver );
			bar.MouseOff -= new ToolTipHandler( bar_MouseOff );
			bar.CleanupMenuItemEventHandlers();
			toolbars.Remove( bar );
		}

		/// <summary>
		/// There is no duplicate check. Registering the same bar twice subscribes its events twice,
		/// so each click is forwarded twice until the bar is removed twice.
		/// </summary>
		public void AddToolBarClickHandling( Office2003ToolbarBase bar ) {
			toolbars.Add( bar );
			bar.Click += new ClickEventHandler( bar_Click );
			bar.MouseOver += new ToolTipHandler( bar_MouseOver );
			bar.MouseOff += new ToolTipHandler( bar_MouseOff );
		}

		private void bar_Click( string senderName, string pathText ) {
			Clicked( senderName, pathText );
		}

		void bar_MouseOver( string toolTip ) {
			MouseEntered( toolTip );
		}

		void bar_MouseOff( string toolTip ) {
			MouseLeft( toolTip );
		}

		/// <summary>
		/// Returns the first entry with this name that has a bound control. Before ApplyMetaData
		/// has run, it returns null for every name.
		/// </summary>
		public virtual UIElement GetItem( string theItemName ) {
			foreach ( InteractiveItemMetaData item in ItemList ) {
				if ( item.Name == theItemName && item.GetControl() != null ) {
					return item.GetControl() as UIElement;
				}
			}
			return null;
		}

		#region ITransitionViewInteractive Members

		public event ClickEventHandler Click;

		/// <summary>
		/// The Debug.WriteLine output appears only in debug builds. Clicks with a null or empty
		/// sender name are logged but not raised.
		/// </summary>
		private void Clicked( string senderName, string pathText ) {
			System.Diagnostics.Debug.WriteLine( "clicked item: " + senderName );

			if ( Click != null && !String.IsNullOrEmpty( senderName ) ) {
				Click( senderName, pathText );
			}
		}

		public event ToolTipHandler MouseOver;
		public event ToolTipHandler MouseOff;
		private void MouseEntered( string toolTip ) {
			if ( MouseOver != null )
				MouseOver( toolTip );
		}

		private void MouseLeft( string toolTip ) {
			if ( MouseOff != null )
				MouseOff( toolTip );
		}

		#endregion

		#region ITransitionView Members

		/// <summary>
		/// Hit testing is turned on before the early return, so an already opaque view still
		/// becomes interactive. The storyboard returned by GetAnimateInSB has no Completed handler,
		/// so with the default HoldEnd fill it keeps Opacity at 1 after the fade ends.
		/// </summary>
		public void AnimateIn() {
			IsHitTestVisible = true;

			if ( this.Opacity == 1 )
				return;
			Storyboard sb = this.GetAnimateInSB();
			sb.Begin();
		}

		/// <summary>
		/// Opacity goes from 0 at time zero to 1 at 777 ms. No easing function is set on either
		/// keyframe.
		/// </summary>
		public Storyboard GetAnimateInSB() {
			Storyboard sb = new Storyboard();
			sb.BeginTime = new TimeSpan( 0 );
			DoubleAnimationUsingKeyFrames dan = new DoubleAnimationUsingKeyFrames();
			EasingDoubleKeyFrame kf1 = new EasingDoubleKeyFrame();
			kf1.KeyTime = KeyTime.FromTimeSpan( TimeSpan.FromSeconds( 0 ) );
			kf1.Value = 0;
			EasingDoubleKeyFrame kf2 = new EasingDoubleKeyFrame();
			kf2.KeyTime = KeyTime.FromTimeSpan( TimeSpan.FromMilliseconds( 777 ) );
			kf2.Value = 1;

			dan.KeyFrames.Add( kf1 );
			dan.KeyFrames.Add( kf2 );
			sb.Children.Add( dan );
			Storyboard.SetTarget( dan, this );
			Storyboard.SetTargetProperty( dan, new PropertyPath( "(UIElement.Opacity)" ) );

			return sb;
		}

		/// <summary>
		/// Hit testing is turned off first. A view whose opacity is already below 1 therefore
		/// becomes non-interactive without running another fade.
		/// </summary>
		public void AnimateOut() {
			IsHitTestVisible = false;

			if ( this.Opacity < 1 )
				return;
			Storyboard sb = this.GetAnimateOutSB();
			sb.Begin();
		}

		public Storyboard GetAnimateOutSB() {
			Storyboard sb = new Storyboard();
			sb.BeginTime = new TimeSpan( 0 );
			DoubleAnimationUsingKeyFrames dan = new DoubleAnimationUsingKeyFrames();
			EasingDoubleKeyFrame kf1 = new EasingDoubleKeyFrame();
			kf1.KeyTime = KeyTime.FromTimeSpan( TimeSpan.FromSeconds( 0 ) );
			kf1.Value = 1;
			EasingDoubleKeyFrame kf2 = new EasingDoubleKeyFrame();
			kf2.KeyTime = KeyTime.FromTimeSpan( TimeSpan.FromMilliseconds( 777 ) );
			kf2.Value = 0;

			dan.KeyFrames.Add( kf1 );
			dan.KeyFrames.Add( kf2 );
			sb.Children.Add( dan );
			Storyboard.SetTarget( dan, this );
			Storyboard.SetTargetProperty( dan, new PropertyPath( "(UIElement.Opacity)" ) );
			// Every storyboard this method returns carries the Completed handler, including one a
			// caller obtains and starts itself.
			sb.Completed += new EventHandler( AnimateOut_Completed );
			return sb;
		}

		/// <summary>
		/// Stop releases the animation's hold on Opacity, and the local value 0 then keeps the view
		/// hidden. Without that value the view would snap back to its earlier opacity, and the next
		/// AnimateIn would see 1 and skip its fade.
		/// </summary>
		void AnimateOut_Completed( object sender, EventArgs e ) {
			Storyboard storyboard = sender as Storyboard;
			storyboard.Completed -= new EventHandler( AnimateOut_Completed );
			storyboard.Stop();
			this.Opacity = 0;
		}

		/// <summary>
		/// The element is added and placed at point.X, point.Y only when Content is a Canvas;
		/// otherwise the call does nothing.
		/// </summary>
		public virtual void AddChildWindow( FrameworkElement ele, Point point ) {
			if ( this.Content is Canvas ) {
				Canvas c = this.Content as Canvas;
				c.Children.Add( ele );
				Canvas.SetLeft( ele, point.X );
				Canvas.SetTop( ele, point.Y );
			}
		}

		#endregion
	}
}
