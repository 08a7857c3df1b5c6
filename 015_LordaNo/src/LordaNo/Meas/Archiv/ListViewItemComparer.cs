/*
 * Sorts ListView rows by the sub-item text of one column, choosing date, integer or text
 * comparison from that column's Tag and reversing the order whenever the list's Sorting is not
 * Ascending.
 */
using System;
using System.Collections;
using System.Windows.Forms;

namespace LordaNo.Meas.Archiv
{
    class ListViewItemComparer : IComparer
    {
        private enum EnumDatatyp
        {
            String,
            Int,
            Date
        }

        private readonly EnumDatatyp DataTyp;
        private readonly int col;
        private readonly ListView lv;

        public ListViewItemComparer()
        {
            col = 0;
        }
        /// <summary>
        /// The column type is fixed here, once: only the exact strings "Int" or "Date"
        /// (case-sensitive) select numeric or date parsing; a null or any other Tag means plain
        /// string comparison.
        /// </summary>
        public ListViewItemComparer(int column, ListView lv)
        {
            col = column;
            this.lv = lv;
            if (lv.Columns[col].Tag == null)
                DataTyp = EnumDatatyp.String;
            else if (lv.Columns[col].Tag.ToString() == "Int")
                DataTyp = EnumDatatyp.Int;
            else if (lv.Columns[col].Tag.ToString() == "Date")
                DataTyp = EnumDatatyp.Date;
            else
                DataTyp = EnumDatatyp.String;
        }

        /// <summary>
        /// Each call re-reads lv.Sorting, so changing Sorting and sorting again reverses the order
        /// without a new comparer; Descending and None both give the swapped result. Cell text that
        /// does not parse as a number or date makes Parse throw out of the sort.
        /// </summary>
        public Int32 Compare(Object x, Object y)
        {

            DateTime dtX;
            DateTime dtY;
            Int32 intX;
            Int32 intY;
            switch (DataTyp)
            {
                case EnumDatatyp.Date:
                    dtX = DateTime.Parse(((ListViewItem)x).SubItems[col].Text);
                    dtY = DateTime.Parse(((ListViewItem)y).SubItems[col].Text);
                    if (lv.Sorting == SortOrder.Ascending)
                        return DateTime.Compare(dtX, dtY);
                    else
                        return DateTime.Compare(dtY, dtX);

                case EnumDatatyp.Int:
                    intX = Int32.Parse(((ListViewItem)x).SubItems[col].Text);
                    intY = Int32.Parse(((ListViewItem)y).SubItems[col].Text);
                    if (lv.Sorting == SortOrder.Ascending)
                        return intX - intY;
                    else
                        return intY - intX;

                default:
                    if (lv.Sorting == SortOrder.Ascending)
                        return String.Compare(((ListViewItem)x).SubItems[col].Text, ((ListViewItem)y).SubItems[col].Text);
                    else
                        return String.Compare(((ListViewItem)y).SubItems[col].Text, ((ListViewItem)x).SubItems[col].Text);
            }

        }
    }
}
