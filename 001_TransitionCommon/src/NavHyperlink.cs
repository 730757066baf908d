/*
 * A HyperlinkButton subtype with no members of its own.
 */
using System.Windows.Controls;

namespace TransitionCommon {
	public class NavHyperlink : HyperlinkButton {
	}
}
