/*
 * A Button subtype with no members of its own.
 */
using System.Windows.Controls;

namespace TransitionCommon {
	public class NavButton : Button {
	}
}
