/*
 * Builds the sequence editing panel in code: a bound name label, a bound breadcrumb text box, and
 * named buttons and a text box, all stacked. The buttons and text boxes are exposed as public
 * fields. The bindings resolve against the DataContext, so Name and MenuItemText come from the
 * sequence set there.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

namespace TransitionCommon {
	// the admin panel of the selected sequence (its DataContext): name, breadcrumb, last clicked item, test/stop
	public class ItemProperties : UserControl {
		public Button ButtonSequenceTest = new Button();
		public Button ButtonSequenceStop = new Button();
		public Button ButtonSequenceAddBC = new Button();
		public TextBox TextBoxItemName = new TextBox();
		public TextBox ItemBreadCrumbText = new TextBox();

		public ItemProperties() {
			TextBlock sequenceName = new TextBlock();
			sequenceName.SetBinding( TextBlock.TextProperty, new Binding( "Name" ) );
			ItemBreadCrumbText.SetBinding( TextBox.TextProperty, new Binding( "MenuItemText" ) );
			ButtonSequenceTest.Name = "ButtonSequenceTest";
			ButtonSequenceStop.Name = "ButtonSequenceStop";
			ButtonSequenceAddBC.Name = "ButtonSequenceAddBC";
			TextBoxItemName.Name = "TextBoxItemName";
			ItemBreadCrumbText.Name = "ItemBreadCrumbText";
			ButtonSequenceTest.Content = "Test";
			ButtonSequenceStop.Content = "Stop";
			ButtonSequenceAddBC.Content = "BC";

			StackPanel panel = new StackPanel();
			panel.Children.Add( sequenceName );
			panel.Children.Add( ItemBreadCrumbText );
			panel.Children.Add( ButtonSequenceAddBC );
			panel.Children.Add( TextBoxItemName );
			panel.Children.Add( ButtonSequenceTest );
			panel.Children.Add( ButtonSequenceStop );
			Content = panel;
			// The panel stays collapsed, taking no layout space, until a caller shows it.
			Visibility = Visibility.Collapsed;
		}
	}
}
