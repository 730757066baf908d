using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

namespace Mellelix.Silverlight.Controls.Menu
{
    /// <summary>
    /// A row of small MenuButtons inside a menu
    /// </summary>
    [TemplatePart(Name = LargeButtonGroupMenuItem.GridButtons, Type = typeof(StackPanel))]
    [ContentProperty("Buttons")]
    public class ButtonGroupMenuItem : MenuRow
    {
        private bool templateApplied = false;

        public ButtonGroupMenuItem()
        {
            Buttons = new MenuButtonGroupButtonCollection();
        }

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            if (!templateApplied)
            {
                Panel gridButtons = (Panel)GetTemplateChild(LargeButtonGroupMenuItem.GridButtons);
                foreach (MenuButton btn in Buttons)
                    gridButtons.Children.Add(btn);
                templateApplied = true;
            }
        }

        public MenuButtonGroupButtonCollection Buttons { get; private set; }
    }
}
