using System.Collections.ObjectModel;
namespace Mellelix.Silverlight.Controls.Ribbon
{
    /// <summary>
    /// Represents a collection of the quick launch 
    /// buttons that will be rendered in the quick 
    /// launch bar.
    /// </summary>
    public class QuickLaunchButtonCollection : ObservableCollection<RibbonButton>
    {
    }
}
