/*
 * Holds the registered views and the XML-loaded sequences, switches which view is shown, and plays
 * a sequence one item per 800 ms timer tick. Each item name is looked up first as a view name,
 * then as an element inside a view. Child windows are placed at their stored position and animated
 * in; the item is then either blinked or activated through its view. Activations of type Activate
 * are recorded so SequenceCleanup can undo them, and blink storyboards are kept so ClearAnimations
 * can stop them.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System.Windows.Media.Imaging;
using System.Windows.Threading;

namespace TransitionCommon {
	public class TransitionPresenterBase : UserControl {
		/// <summary>
		/// Step interval in milliseconds; the highlight blink is timed from it as well.
		/// </summary>
		private const int StepTime = 800;

		public List<TransitionViewMetaData> Views = new List<TransitionViewMetaData>();
		public List<TransitionSequence> Sequences = new List<TransitionSequence>();

		private DispatcherTimer stepTimer = new DispatcherTimer();
		private TransitionSequence runSequence = null;
		private int runIndex = 0;
		private List<Storyboard> animations = new List<Storyboard>();
		private List<KeyValuePair<ITransitionViewPassive, string>> activated = new List<KeyValuePair<ITransitionViewPassive, string>>();

		public TransitionPresenterBase() {
			stepTimer.Interval = TimeSpan.FromMilliseconds( StepTime );
			stepTimer.Tick += new EventHandler( stepTimer_Tick );
		}

		public virtual void InitializeViews() {
		}

		public void LoadXML( Stream xmlStream ) {
			string xmlString = "";
			using ( StreamReader sr = new StreamReader( xmlStream ) ) {
				xmlString = sr.ReadToEnd();
			}
			Sequences = Utility.DeserializeFromString( xmlString, Sequences.GetType() ) as List<TransitionSequence>;
		}

		public void SaveXML( string xml ) {
			Mellelix.Silverlight.Controls.Clipboard.SetText( xml );
		}

		// the named sequence; an unknown name gets a new empty one, kept with the others
		public TransitionSequence GetSequence( string name ) {
			TransitionSequence seq = Sequences.FirstOrDefault( x => x.Name == name );
			if ( seq == null ) {
				seq = new TransitionSequence();
				seq.Name = name;
				Sequences.Add( seq );
			}
			return seq;
		}

		public FrameworkElement GetElement( string name ) {
			FrameworkElement element;
			FindElement( name, out element );
			return element;
		}

		// a view by its name, else an element inside a view; gives the view that holds it
		private TransitionViewMetaData FindElement( string name, out FrameworkElement element ) {
			foreach ( TransitionViewMetaData vMeta in Views ) {
				// element is assigned on every pass because an out parameter must be set on each
				// return path. On a match it is the view control itself.
				element = vMeta.GetControl();
				if ( vMeta.ToString() == name )
					return vMeta;
			}
			foreach ( TransitionViewMetaData vMeta in Views ) {
				// Views are searched in list order, so an element name shared by two views
				// resolves to the first.
				element = ( vMeta.GetControl() as ITransitionView ).GetItem( name ) as FrameworkElement;
				if ( element != null )
					return vMeta;
			}
			element = null;
			return null;
		}

		// the view becomes the visible, hit-testable one; the others are hidden
		public void ActivateView( FrameworkElement view ) {
			foreach ( TransitionViewMetaData vMeta in Views ) {
				ITransitionView v = vMeta.GetControl() as ITransitionView;
				// Every view is animated: the matching one in, and each other one out, child
				// windows included.
				if ( vMeta.GetControl() == view )
					v.AnimateIn();
				else
					v.AnimateOut();
			}
		}

		public void HideAllChildWindows() {
			foreach ( TransitionViewMetaData vMeta in Views ) {
				if ( vMeta.IsChildWindow )
					( vMeta.GetControl() as ITransitionView ).AnimateOut();
			}
		}

		public void LoadDefaultView() {
			foreach ( TransitionViewMetaData vMeta in Views ) {
				FrameworkElement fe = vMeta.GetControl();
				// Only the default view starts opaque and takes input. The visibility of views
				// that are not child windows is left as it was.
				fe.Opacity = vMeta.IsDefault ? 1 : 0;
				fe.IsHitTestVisible = vMeta.IsDefault;
				if ( vMeta.IsChildWindow )
					fe.Visibility = Visibility.Collapsed;
			}
		}

		// a picture of the element in the image, taken as if the element were fully opaque where asOpaque
		public void RenderElement( FrameworkElement element, Image image, bool asOpaque ) {
			double opacity = element.Opacity;
			if ( asOpaque )
				element.Opacity = 1;
			image.Source = new WriteableBitmap( element, null );
			element.Opacity = opacity;
		}

		#region Sequences

		// plays the items one a step; the sequence's PropertyChanged is raised when it has played to its end
		public void RunSequence( TransitionSequence seq ) {
			// Stopping any previous run and its blinks first keeps two runs from stepping at once.
			ClearAnimations();
			runSequence = seq;
			runIndex = 0;
			stepTimer.Start();
		}

		void stepTimer_Tick( object sender, EventArgs e ) {
			// The first item plays on the first tick, 800 ms after the start. After the last item,
			// one more tick stops the timer and reports Played, so a three-item run finishes at
			// 3200 ms.
			if ( runIndex < runSequence.Items.Count ) {
				PlayItem( runSequence.Items[ runIndex++ ] );
			}
			else {
				stepTimer.Stop();
				runSequence.Played();
			}
		}

		private void PlayItem( TransitionSequenceItem item ) {
			FrameworkElement element;
			TransitionViewMetaData vMeta = FindElement( item.Name, out element );
			if ( vMeta == null )
				return;
			if ( vMeta.IsChildWindow ) {
				Canvas.SetLeft( vMeta.GetControl(), vMeta.Position.X );
				Canvas.SetTop( vMeta.GetControl(), vMeta.Position.Y );
				( vMeta.GetControl() as ITransitionView ).AnimateIn();
			}
			if ( element == vMeta.GetControl() )
				return;

			if ( item.CommandType == TransitionCommandType.Animate ) {
				Highlight( element );
				return;
			}

			ITransitionViewPassive view = vMeta.GetControl() as ITransitionViewPassive;
			view.Activate( item.Name );
			// Other command types also activate but are not recorded, so cleanup leaves them as
			// they are.
			if ( item.CommandType == TransitionCommandType.Activate )
				activated.Add( new KeyValuePair<ITransitionViewPassive, string>( view, item.Name ) );
		}

		// the element blinks twice
		private void Highlight( FrameworkElement element ) {
			DoubleAnimationUsingKeyFrames blink = new DoubleAnimationUsingKeyFrames();
			// With StepTime 800 the keys fall at 0, 100, 200, 300 and 400 ms, so the blink lasts
			// half a step.
			double[] values = { 1, 0.3, 1, 0.3, 1 };
			for ( int i = 0; i < values.Length; i++ )
				blink.KeyFrames.Add( AnimationUtil.KeyFrame( i * StepTime / 8, values[ i ] ) );
			Storyboard.SetTarget( blink, element );
			Storyboard.SetTargetProperty( blink, new PropertyPath( "(UIElement.Opacity)" ) );
			animations.Add( AnimationUtil.Begin( null, blink ) );
		}

		public void ClearAnimations() {
			stepTimer.Stop();
			foreach ( Storyboard sb in animations )
				sb.Stop();
			animations.Clear();
		}

		// undoes what the run activated (menus shown, buttons pressed, backstage items selected)
		public void SequenceCleanup() {
			// Undone newest first, so nested activations unwind in reverse.
			for ( int i = activated.Count - 1; i >= 0; i-- )
				activated[ i ].Key.Deactivate( activated[ i ].Value );
			activated.Clear();
		}

		#endregion
	}
}
