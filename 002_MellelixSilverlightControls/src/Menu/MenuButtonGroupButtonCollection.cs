/*
 * Typed observable collections of small and large menu buttons, usable as concrete property types,
 * as the Buttons property of LargeButtonGroupMenuItem is.
 */
using System.Collections.ObjectModel;

namespace Mellelix.Silverlight.Controls.Menu
{
    public class MenuButtonGroupButtonCollection : ObservableCollection<MenuButton>
    {
        public MenuButtonGroupButtonCollection()
        {
        }
    }

    public class LargeMenuButtonGroupButtonCollection : ObservableCollection<LargeMenuButton>
    {
        public LargeMenuButtonGroupButtonCollection()
        {
        }
    }
}
