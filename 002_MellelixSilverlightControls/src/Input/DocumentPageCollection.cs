/*
 * Holds DocumentPage objects in a list that raises change notifications when pages are added or
 * removed.
 */
using System.Collections.ObjectModel;

namespace Mellelix.Silverlight.Controls.Input
{
    public class DocumentPageCollection : ObservableCollection<DocumentPage> { }
}
