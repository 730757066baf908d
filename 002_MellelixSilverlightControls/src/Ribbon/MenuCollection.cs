using System.Collections.ObjectModel;

namespace Mellelix.Silverlight.Controls.Ribbon
{
    /// <summary>
    /// Represents a collection of menu items
    /// that can be sent as markup to a new instance
    /// of a MenuCollection control.
    /// </summary>
    public class MenuCollection : ObservableCollection<Menu.Menu>
    {
    }
}
