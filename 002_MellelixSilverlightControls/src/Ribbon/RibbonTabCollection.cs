using System.Collections.ObjectModel;

namespace Mellelix.Silverlight.Controls.Ribbon
{
    /// <summary>
    /// Represents a collection of RibbonTab items
    /// that can be sent as markup to a new instance
    /// of a RibbonScroller
    /// </summary>
    public class RibbonTabCollection : ObservableCollection<RibbonTab>
    {
        /// <summary>
        /// Will be true when all of the tabs
        /// contained within this collection
        /// have raised their Loaded event
        /// </summary>
        public bool AllLoaded
        {
            get
            {
                bool allLoaded = true;
                foreach (RibbonTab tab in this.Items)
                {
                    if (!tab.HasLoaded)
                    {
                        allLoaded = false;
                        break;
                    }
                }
                return allLoaded;
            }
        }
    }
}
