/*
 * Wraps an Image. SetImage loads the icon for the given path through ConfigManager, and the other
 * setters keep the base defaults.
 */
using System.Windows.Controls;

namespace TransitionCommon {
	public class TransitionImage : TransitionObjectBase {
		private Image image = null;

		public TransitionImage( object o )
			: base( o ) {
			this.image = o as Image;
		}

		public override void SetImage( string imagePath ) {
			this.image.Source = ConfigManager.GetIcon( imagePath );
		}
	}
}
