/*
 * Orders ListView items by the text of one sub-item column, chosen at construction and 0 by
 * default.
 */
using System;
using System.Collections;
using System.Windows.Forms;

namespace BelmeRix
{
    class ListViewItemComparer : IComparer
    {
        private int col;

        public ListViewItemComparer()
        {
            col = 0;
        }

        public ListViewItemComparer(int column)
        {
            col = column;
        }

        public int Compare(object x, object y)
        {
            // Culture-sensitive comparison; a column past an item's sub-items throws.
            return String.Compare(((ListViewItem)x).SubItems[col].Text, ((ListViewItem)y).SubItems[col].Text);
        }
    }
}
