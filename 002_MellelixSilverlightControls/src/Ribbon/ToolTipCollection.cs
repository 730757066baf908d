using System.Collections.ObjectModel;
using System.Windows.Controls;
namespace Mellelix.Silverlight.Controls.Ribbon
{
    /// <summary>
    /// Represents a collection of tool tips
    /// that can be sent as markup to a new instance
    /// of a ToolTipCollection control.
    /// </summary>
    public class ToolTipCollection : ObservableCollection<ToolTip>
    {
    }
}
