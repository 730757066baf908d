using System.Windows.Controls;

namespace TransitionCommon {
	public class TransitionImage : TransitionObjectBase {
		private Image i = null;

		public TransitionImage( object o )
			: base( o ) {
			this.i = o as Image;
		}

		public override void SetImage( string imagePath ) {
			this.i.Source = ConfigManager.GetIcon( imagePath );
		}
	}
}
