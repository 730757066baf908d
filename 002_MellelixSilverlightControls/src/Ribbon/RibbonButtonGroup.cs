using System.Windows.Controls;
using System.Windows.Markup;

namespace Mellelix.Silverlight.Controls.Ribbon
{
    /// <summary>
    /// A strip of joined small buttons (Bold, Italic, ...) inside a RibbonStackPanel
    /// </summary>
    [ContentProperty("Buttons")]
    public class RibbonButtonGroup : StackPanel
    {
        public RibbonButtonGroup()
        {
            Orientation = Orientation.Horizontal;
        }

        /// <summary>
        /// The RibbonButtonGroupButtons of the group
        /// </summary>
        public UIElementCollection Buttons
        {
            get { return Children; }
        }
    }
}
