/*
 * An observable list of FrameworkElement items that raises change notifications.
 */
using System.Collections.ObjectModel;
using System.Windows; 
 
namespace Mellelix.Silverlight.Controls.Ribbon 
{ 
    public class ItemsCollection : ObservableCollection<FrameworkElement> 
    { 
        public ItemsCollection() { } 
    } 
} 
