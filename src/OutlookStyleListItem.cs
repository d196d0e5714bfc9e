/*
 * A ListViewItem subclass that adds no state or behavior of its own.
 */
using System.Windows.Forms;

namespace smspro
{
    internal class OutlookStyleListItem : ListViewItem
    {
        public OutlookStyleListItem()
        {
                
        }
    }
}
