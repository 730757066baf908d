using System.Collections.ObjectModel;

namespace Mellelix.Silverlight.Controls.Menu
{
    /// <summary>
    /// Represents a collection of MenuItem objects in the Menu control
    /// </summary>
    public class MenuItemCollection : ObservableCollection<IMenuItem> { }
}
