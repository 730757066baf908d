/*
 * Pairs a view control with its flags and child-window position for the presenter. ToString gives
 * the control's Name, which the presenter matches item names against.
 */
using System.Windows;

namespace TransitionCommon {
	public class TransitionViewMetaData {
		private FrameworkElement control = null;
		internal bool IsDefault;
		internal bool IsChildWindow;
		internal Point Position;

		public TransitionViewMetaData( bool isDefault, bool isChildWindow, bool flag, FrameworkElement control, Point position, int order ) {
			this.IsDefault = isDefault;
			this.IsChildWindow = isChildWindow;
			this.control = control;
			this.Position = position;
		}

		public FrameworkElement GetControl() {
			return control;
		}

		public override string ToString() {
			return control.Name;
		}
	}
}
