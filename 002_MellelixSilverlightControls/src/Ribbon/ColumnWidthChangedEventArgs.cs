/*
 * Carries a column index and its new GridLength width as read-only event data, both fixed at
 * construction.
 */
using System; 
using System.Windows; 
 
namespace Mellelix.Silverlight.Controls.Ribbon 
{ 
    public class ColumnWidthChangedEventArgs : EventArgs 
    { 
        private int columnIndex; 
        private GridLength newWidth; 
 
        public ColumnWidthChangedEventArgs(int columnIndex, GridLength newWidth) 
        { 
            this.columnIndex = columnIndex; 
            this.newWidth = newWidth; 
        } 
 
        public int ColumnIndex { get { return columnIndex; } } 
        public GridLength NewWidth { get { return newWidth; } } 
    } 
} 
