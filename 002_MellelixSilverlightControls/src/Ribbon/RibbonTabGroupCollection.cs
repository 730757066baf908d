using System.Collections.ObjectModel;

namespace Mellelix.Silverlight.Controls.Ribbon
{
    /// <summary>
    /// Represents the collection of RibbonTabGroup items of a RibbonTab
    /// </summary>
    public class RibbonTabGroupCollection : ObservableCollection<RibbonTabGroup>
    {
    }
}
