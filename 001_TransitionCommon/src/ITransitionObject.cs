/*
 * Defines the operations every wrapped control offers: activation, showing and hiding, text, tag,
 * image and title setters, and a Click event carrying the sender's name and a path text.
 */
namespace TransitionCommon {
	public delegate void ClickEventHandler( string senderName, string pathText );

	public interface ITransitionObject {
		void Activate();
		void Activate( bool setOpacity );
		void View( bool isContext );
		void Deactivate();
		void Deactivate( bool setOpacity );
		void Hide();
		void SetText( string text );
		void SetText2( string text );
		void SetTag( string tag );
		void SetImage( string image );
		void SetTitle( string title );
		event ClickEventHandler Click;
	}
}
