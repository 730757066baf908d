/*
 * Builds storyboard animations on opacity and plane-projection rotation, and starts them.
 * FlipElement pairs a rotation tween with a stepped opacity key-frame track. BlurFadeElement runs
 * a single linear opacity tween. Both hand their timelines to Begin, which puts them in one new
 * storyboard, hooks the optional completion handler and starts it. KeyFrame and Begin are
 * internal, so the presenter's highlight blink reuses them.
 */
using System;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Animation;

namespace TransitionCommon {
	public static class AnimationUtil {
		/// <summary>
		/// Flip length in milliseconds. The fade key times are derived from it, so changing it also
		/// moves the half-way opacity switch.
		/// </summary>
		private const int FlipTime = 700;

		// turns the element about its projection's property (e.g. PlaneProjection.RotationYProperty);
		// its opacity changes half-way, as a card shows its other side
		public static void FlipElement( UIElement element, object property, double fromAngle, double toAngle, double fromOpacity, double toOpacity, EventHandler completed ) {
			// A fresh projection on each call resets any earlier rotation. It must exist before
			// SetTarget below points the turn animation at it.
			element.Projection = new PlaneProjection();

			DoubleAnimation turn = new DoubleAnimation();
			turn.From = fromAngle;
			turn.To = toAngle;
			turn.Duration = new Duration( TimeSpan.FromMilliseconds( FlipTime ) );
			Storyboard.SetTarget( turn, element.Projection );
			Storyboard.SetTargetProperty( turn, new PropertyPath( property ) );

			DoubleAnimationUsingKeyFrames fade = new DoubleAnimationUsingKeyFrames();
			fade.KeyFrames.Add( KeyFrame( 0, fromOpacity ) );
			// Opacity holds at fromOpacity until 350 ms, jumps to toOpacity at 351 ms and holds to
			// 700 ms. For a 0 to 180 turn, the switch therefore comes at about 90 degrees, with
			// the element edge-on.
			fade.KeyFrames.Add( KeyFrame( FlipTime / 2, fromOpacity ) );
			fade.KeyFrames.Add( KeyFrame( FlipTime / 2 + 1, toOpacity ) );
			fade.KeyFrames.Add( KeyFrame( FlipTime, toOpacity ) );
			Storyboard.SetTarget( fade, element );
			Storyboard.SetTargetProperty( fade, new PropertyPath( "(UIElement.Opacity)" ) );

			Begin( completed, turn, fade );
		}

		// fades the element in (fadeOut false) or out over the given time
		public static void BlurFadeElement( UIElement element, bool fadeOut, int milliseconds, EventHandler completed ) {
			DoubleAnimation fade = new DoubleAnimation();
			fade.From = fadeOut ? 1 : 0;
			fade.To = fadeOut ? 0 : 1;
			fade.Duration = new Duration( TimeSpan.FromMilliseconds( milliseconds ) );
			Storyboard.SetTarget( fade, element );
			Storyboard.SetTargetProperty( fade, new PropertyPath( "(UIElement.Opacity)" ) );
			Begin( completed, fade );
		}

		internal static EasingDoubleKeyFrame KeyFrame( int milliseconds, double value ) {
			EasingDoubleKeyFrame kf = new EasingDoubleKeyFrame();
			kf.KeyTime = KeyTime.FromTimeSpan( TimeSpan.FromMilliseconds( milliseconds ) );
			kf.Value = value;
			return kf;
		}

		/// <summary>
		/// The timelines share one storyboard so they start together and raise Completed once. The
		/// storyboard is returned so a caller can stop it later.
		/// </summary>
		internal static Storyboard Begin( EventHandler completed, params Timeline[] animations ) {
			Storyboard sb = new Storyboard();
			foreach ( Timeline t in animations )
				sb.Children.Add( t );
			if ( completed != null )
				sb.Completed += completed;
			sb.Begin();
			return sb;
		}
	}
}
