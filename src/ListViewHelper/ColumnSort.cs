using System.Collections;
using System.Windows.Forms;

namespace ListViewHelper
{
    //Provides sorting for our ListView control using the IComparer interface.
    public class ColumnSort : IComparer
    {
        /// <summary>
        /// Column 0 sorts on the item text; other indexes read SubItems and throw if an item has
        /// fewer subitems.
        /// </summary>
        private readonly int _column;

        //Initializes the sorting class, takes the column to sort on as input.
        public ColumnSort(int column)
        {
            _column = column;
        }

        //Called to sort our ListView items.
        public int Compare(object x, object y)
        {
            //Return what the CompareTo returns, which will be -1, 0, 1 depending on the evaluation between the x and y items.
            if (_column == 0)
            {
                return (string.Compare(((ListViewItem)x).Text, (((ListViewItem)y).Text)));
            }

            // Culture-sensitive string comparison; a null text sorts before any other text.
            return string.Compare(((ListViewItem)x).SubItems[_column].Text, (((ListViewItem)y).SubItems[_column].Text));
        }
    }
}
