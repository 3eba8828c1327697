using System.Collections.Generic;
using System.Collections;
using System.Linq;
using System.Windows.Forms;

namespace TeldaVex
{
    /// <summary>
    /// Sorts ListView items by the text of one subitem. SortColumn must be below every item's
    /// SubItems count, or the indexing throws.
    /// </summary>
    public class ListViewColumnSorter : IComparer
    {
        /// <summary>
        /// Specifies the column to be sorted
        /// </summary>
        private int ColumnToSort;
        /// <summary>
        /// Specifies the order in which to sort (i.e. 'Ascending').
        /// </summary>
        private SortOrder OrderOfSort;
        /// <summary>
        /// Case insensitive comparer object
        /// </summary>
        private CaseInsensitiveComparer ObjectCompare;

        /// <summary>
        /// Class constructor.  Initializes various elements
        /// </summary>
        public ListViewColumnSorter()
        {
            // Initialize the column to '0'
            ColumnToSort = 0;

            // Initialize the sort order to 'none'
            OrderOfSort = SortOrder.None;

            // Initialize the CaseInsensitiveComparer object
            ObjectCompare = new CaseInsensitiveComparer();
        }

        /// <summary>
        /// This method is inherited from the IComparer interface.  It compares the two objects passed using a case insensitive comparison.
        /// </summary>
        /// <param name="x">First object to be compared</param>
        /// <param name="y">Second object to be compared</param>
        /// <returns>The result of the comparison. "0" if equal, negative if 'x' is less than 'y' and positive if 'x' is greater than 'y'</returns>
        public int Compare(object x, object y)
        {
            // Both arguments must be ListViewItem, otherwise the cast throws InvalidCastException.
            int compareResult;
            ListViewItem listviewX, listviewY;

            // Cast the objects to be compared to ListViewItem objects
            listviewX = (ListViewItem)x;
            listviewY = (ListViewItem)y;

            // Compare the two items
            compareResult = ObjectCompare.Compare(listviewX.SubItems[ColumnToSort].Text, listviewY.SubItems[ColumnToSort].Text);
            // Compares as text with the current culture, ignoring case, so "10" sorts before "9".
            if (OrderOfSort == SortOrder.Ascending)
            {
                return compareResult;

            }
            else if (OrderOfSort == SortOrder.Descending)
            {
                // Descending only negates the result, so ties remain ties.
                return (-compareResult);

            }
            else
            {
                // With Order None every pair compares equal, so the resulting order is not
                // defined.
                return 0;
            }

        }
        /// <summary>
        /// Gets or sets the number of the column to which to apply the sorting operation.
        /// </summary>
        /// <remarks>Defaults to '0'.</remarks>
        public int SortColumn
        {
            set
            {
                ColumnToSort = value;
            }
            get
            {
                return ColumnToSort;
            }
        }
        /// <summary>
        /// Gets or sets the order of sorting to apply (for example, 'Ascending' or 'Descending').
        /// </summary>
        /// <remarks>Defaults to 'None'.</remarks>
        public SortOrder Order
        {
            set
            {
                OrderOfSort = value;
            }
            get
            {
                return OrderOfSort;
            }
        }

    }
}
