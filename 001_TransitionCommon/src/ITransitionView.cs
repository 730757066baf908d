/*
 * Declares the contracts for a view that fades in and out. A view localizes itself, finds named
 * items, and fades either directly or through storyboards the caller can start. It can also place
 * child elements at a point. Interactive views raise click and tooltip events, and passive views
 * activate items by name.
 */
using System.Windows;
using System.Windows.Media.Animation;

namespace TransitionCommon {
	public enum TransitionCommandType {
		Animate,
		Activate,
		ExecuteOnce
	}

	public interface ITransitionView {
		void Localize( string language );

		UIElement GetItem( string name );

		void AnimateIn();
		void AnimateOut();

		Storyboard GetAnimateInSB();
		Storyboard GetAnimateOutSB();

		void AddChildWindow( FrameworkElement ele, Point point );
	}

	public delegate void ToolTipHandler( string toolTip );
	public interface ITransitionViewInteractive {
		event ClickEventHandler Click;

		event ToolTipHandler MouseOver;
		event ToolTipHandler MouseOff;
	}

	public enum ToolTipTypes {
		Empty,
		Normal,
		Help,
		Optional,
		Removed,
		Menu,
		NormalBlue,
		BlueDeveloper,
		None
	}

	public interface ITransitionViewPassive {
		void Deactivate( string itemName );
		void Activate( string itemName );
		event ClickEventHandler Click;
	}
}
